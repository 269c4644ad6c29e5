namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// How an operation handles a null member.
/// </summary>
public enum NullHandler
{
	None,
}
