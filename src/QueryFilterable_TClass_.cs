using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// A query: its source with the predicate of its statements applied.
/// </summary>
public class QueryFilterable<TClass>(IQueryable<TClass> source) : IQueryFilterable<TClass>, IQueryFilterableConnection<TClass> where TClass : class
{
	private readonly Filter<TClass> filter = new();
	private IFilterConnection connection;

	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	public IQueryFilterableConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Added(filter.Add(propertyExpression, operation, values, options));

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	public IQueryFilterableConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Added(filter.Add(propertyName, operation, values, options));

	IQueryFilterableConnection IQueryFilterable.Add<TOther, TPropertyType>(Expression<Func<TOther, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Added(((IFilter)filter).Add(propertyExpression, operation, values, options));

	IQueryFilterableConnection IQueryFilterable.Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Added(filter.Add(propertyName, operation, values, options));

	/// <summary>
	/// The element type, TClass.
	/// </summary>
	public Type ElementType => typeof(TClass);

	/// <summary>
	/// The source's query with the filter's predicate applied.
	/// </summary>
	public Expression Expression => Query.Expression;

	/// <summary>
	/// The source's provider.
	/// </summary>
	public IQueryProvider Provider => source.Provider;

	private IQueryable<TClass> Query => source.Where(filter.ToExpression());

	/// <summary>
	/// Runs the query through the source's provider.
	/// </summary>
	public IEnumerator<TClass> GetEnumerator() => Query.GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	IQueryFilterable<TClass> IQueryFilterableConnection<TClass>.And() => Join(Connector.And);

	IQueryFilterable<TClass> IQueryFilterableConnection<TClass>.Or() => Join(Connector.Or);

	IQueryFilterable IQueryFilterableConnection.And() => Join(Connector.And);

	IQueryFilterable IQueryFilterableConnection.Or() => Join(Connector.Or);

	private QueryFilterable<TClass> Added(IFilterConnection added)
	{
		connection = added;
		return this;
	}

	private QueryFilterable<TClass> Join(Connector next)
	{
		_ = next == Connector.And ? connection.And() : connection.Or();
		return this;
	}
}
