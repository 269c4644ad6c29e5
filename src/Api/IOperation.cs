using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// An operation that a filter statement applies to a member.
/// </summary>
public interface IOperation
{
	/// <summary>
	/// The operation's name.
	/// </summary>
	string Name { get; }

	/// <summary>
	/// The defaults of the operation's statements.
	/// </summary>
	OperationDefaults Defaults { get; }

	/// <summary>
	/// Builds the operation's test of the member.
	/// </summary>
	Expression Build<TPropertyType>(Expression member, IFilterCollection<TPropertyType> values, IFilterStatementOptions options);

	/// <summary>
	/// Throws when the statement does not suit the operation.
	/// </summary>
	void Validate(IFilterStatement statement);
}
