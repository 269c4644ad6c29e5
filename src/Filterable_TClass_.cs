using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// The items of a sequence that its statements keep, each time it is enumerated.
/// </summary>
public class Filterable<TClass>(IEnumerable<TClass> source) : IFilterable<TClass>, IFilterableConnection<TClass> where TClass : class
{
	private readonly Filter<TClass> filter = new();
	private IFilterConnection connection;

	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	public IFilterableConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Added(filter.Add(propertyExpression, operation, values, options));

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	public IFilterableConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Added(filter.Add(propertyName, operation, values, options));

	IFilterableConnection IFilterable.Add<TOther, TPropertyType>(Expression<Func<TOther, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Added(((IFilter)filter).Add(propertyExpression, operation, values, options));

	IFilterableConnection IFilterable.Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Added(filter.Add(propertyName, operation, values, options));

	/// <summary>
	/// The source's items that the filter's predicate keeps now.
	/// </summary>
	public IEnumerator<TClass> GetEnumerator() => source.Where(filter.ToExpression().Compile()).GetEnumerator();

	IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

	IFilterable<TClass> IFilterableConnection<TClass>.And() => Join(Connector.And);

	IFilterable<TClass> IFilterableConnection<TClass>.Or() => Join(Connector.Or);

	IFilterable IFilterableConnection.And() => Join(Connector.And);

	IFilterable IFilterableConnection.Or() => Join(Connector.Or);

	private Filterable<TClass> Added(IFilterConnection added)
	{
		connection = added;
		return this;
	}

	private Filterable<TClass> Join(Connector next)
	{
		_ = next == Connector.And ? connection.And() : connection.Or();
		return this;
	}
}
