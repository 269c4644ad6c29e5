namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The options of a filter statement, handed on to its operation.
/// </summary>
public interface IFilterStatementOptions
{
}
