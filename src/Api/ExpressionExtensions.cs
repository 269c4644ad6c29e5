using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// Helpers that operations use to build their expressions.
/// </summary>
public static class ExpressionExtensions
{
	/// <summary>
	/// The member as a string, trimmed and lower-cased.
	/// </summary>
	public static Expression ToTrimLowerStringExpression(this Expression member)
	{
		var text = member.Type == typeof(string) ? member : Expression.Call(member, nameof(ToString), null);
		return Expression.Call(Expression.Call(text, nameof(string.Trim), null), nameof(string.ToLower), null);
	}
}
