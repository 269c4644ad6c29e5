using System;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A filter whose statements name their class at each Add.
/// </summary>
public interface IFilter
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IFilterConnection Add<TClass, TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) where TClass : class;

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	IFilterConnection Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);

	/// <summary>
	/// The statements joined into one predicate.
	/// </summary>
	LambdaExpression ToExpression();
}
