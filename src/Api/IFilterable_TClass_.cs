using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A sequence filtered by statements on TClass.
/// </summary>
public interface IFilterable<TClass> : IEnumerable<TClass>, IFilterable where TClass : class
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IFilterableConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	new IFilterableConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);
}
