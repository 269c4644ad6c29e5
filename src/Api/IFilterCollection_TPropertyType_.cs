using System.Collections.Generic;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The values of a filter statement, as an operation builds on them.
/// </summary>
public interface IFilterCollection<TPropertyType> : IEnumerable<TPropertyType>
{
}
