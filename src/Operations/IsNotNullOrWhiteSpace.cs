/*
 * Defines the operation that passes when a member is non-null and its string form from
 * ToTrimLowerStringExpression is not empty. It accepts no comparison values.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder.Operations;

public struct IsNotNullOrWhiteSpace : IOperation
{
    public IsNotNullOrWhiteSpace()
    {
    }

    public readonly string Name => "IsNotNullOrWhiteSpace";
    public readonly OperationDefaults Defaults => new()
    {
        Match = Matches.None,
        NullHandler = default,
    };

    public readonly Expression Build<TPropertyType>(Expression member, IFilterCollection<TPropertyType> values, IFilterStatementOptions options)
    {
        // AndAlso short-circuits, so the string conversion is not evaluated when the member is
        // null.
        return Expression.AndAlso(
            Expression.NotEqual(member, Expression.Constant(null)), 
            Expression.NotEqual(member.ToTrimLowerStringExpression(), Expression.Constant("")));
    }

    public readonly void Validate(IFilterStatement statement)
    {
        // Every extension overload passes an empty collection, which satisfies this check.
        if (statement.Values.Any())
            throw new ArgumentOutOfRangeException(nameof(statement.Values), "Must not have any values");
    }
}
