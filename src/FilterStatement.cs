using System.Collections.Generic;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// One statement of a filter: its values, its operation's test and how the next statement joins it.
/// </summary>
internal class FilterStatement(IEnumerable<object> values) : IFilterStatement
{
	public IEnumerable<object> Values { get; } = values;

	public Expression Test { get; set; }

	public Connector Next { get; set; }
}
