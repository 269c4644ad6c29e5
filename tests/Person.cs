namespace GaltaZa.ExpressionBuilder.Tests;

/// <summary>
/// An item to filter in the tests, and the people they filter.
/// </summary>
public record Person(string First, string Last)
{
	public static readonly Person Ann = new("Ann", null);
	public static readonly Person Lee = new(null, "Lee");
	public static readonly Person Bo = new("Bo", "Ray");
	public static readonly Person[] People = [Ann, Lee, Bo, new(" ", "")];
}
