using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Options for a filter statement, handed on to its operation as given.
/// </summary>
public class FilterStatementOptions : IFilterStatementOptions
{
}
