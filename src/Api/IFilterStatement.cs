using System.Collections.Generic;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filter statement, as an operation validates it.
/// </summary>
public interface IFilterStatement
{
	/// <summary>
	/// The statement's values.
	/// </summary>
	IEnumerable<object> Values { get; }
}
