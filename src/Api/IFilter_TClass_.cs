using System;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filter of statements on TClass.
/// </summary>
public interface IFilter<TClass> : IFilter where TClass : class
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IFilterConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	new IFilterConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);

	/// <summary>
	/// The statements joined into one predicate.
	/// </summary>
	new Expression<Func<TClass, bool>> ToExpression();
}
