using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Puts an expression in place of a lambda's parameter.
/// </summary>
internal class ParameterReplacer(ParameterExpression parameter, Expression replacement) : ExpressionVisitor
{
	protected override Expression VisitParameter(ParameterExpression node) => node == parameter ? replacement : node;
}
