using System;
using System.Linq;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// A query filtered by statements on TClass.
/// </summary>
public interface IQueryFilterable<TClass> : IQueryable<TClass>, IQueryFilterable where TClass : class
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	IQueryFilterableConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	new IQueryFilterableConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null);
}
