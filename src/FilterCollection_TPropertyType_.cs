using System.Collections.Generic;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// The values of a filter statement, as its operation builds on them.
/// </summary>
internal class FilterCollection<TPropertyType>(IEnumerable<TPropertyType> values) : List<TPropertyType>(values), IFilterCollection<TPropertyType>;
