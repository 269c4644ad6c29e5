namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// How an operation matches a statement's values.
/// </summary>
public enum Matches
{
	None,
}
