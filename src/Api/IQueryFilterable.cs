using System;
using System.Linq;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filtered query whose statements name their class at each Add.
/// </summary>
public interface IQueryFilterable : IQueryable
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IQueryFilterableConnection Add<TClass, TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) where TClass : class;

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	IQueryFilterableConnection Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);
}
