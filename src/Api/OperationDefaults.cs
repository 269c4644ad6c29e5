namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The defaults of an operation's statements.
/// </summary>
public class OperationDefaults
{
	/// <summary>
	/// How the values are matched.
	/// </summary>
	public Matches Match { get; init; }

	/// <summary>
	/// How a null member is handled.
	/// </summary>
	public NullHandler NullHandler { get; init; }
}
