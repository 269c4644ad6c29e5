namespace GaltaZa.ExpressionBuilder.Tests;

/// <summary>
/// An item to filter in the tests.
/// </summary>
public record Person(string First, string Last);
