using System;
using System.Collections;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filtered sequence whose statements name their class at each Add.
/// </summary>
public interface IFilterable : IEnumerable
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IFilterableConnection Add<TClass, TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) where TClass : class;

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	IFilterableConnection Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);
}
