using System;
using System.Linq.Expressions;

namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The Add forms that take a connector: each adds the statement, then joins the next one by it.
/// </summary>
public static class ConnectorExtensions
{
	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IFilter Add<TClass, TPropertyType>(this IFilter filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IFilter Add<TPropertyType>(this IFilter filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And)
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IFilter<TClass> Add<TClass, TPropertyType>(this IFilter<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IFilter<TClass> Add<TClass, TPropertyType>(this IFilter<TClass> filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IFilterable Add<TClass, TPropertyType>(this IFilterable filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IFilterable Add<TPropertyType>(this IFilterable filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And)
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IFilterable<TClass> Add<TClass, TPropertyType>(this IFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IFilterable<TClass> Add<TClass, TPropertyType>(this IFilterable<TClass> filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IQueryFilterable Add<TClass, TPropertyType>(this IQueryFilterable filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IQueryFilterable Add<TPropertyType>(this IQueryFilterable filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And)
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the member that the lambda selects, then joins the next one by the connector.
	/// </summary>
	public static IQueryFilterable<TClass> Add<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyExpression, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}

	/// <summary>
	/// Adds a statement on the property or field of that name, then joins the next one by the connector.
	/// </summary>
	public static IQueryFilterable<TClass> Add<TClass, TPropertyType>(this IQueryFilterable<TClass> filter, string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null, Connector connector = Connector.And) where TClass : class
	{
		var connection = filter.Add(propertyName, operation, values, options);
		return connector == Connector.And ? connection.And() : connection.Or();
	}
}
