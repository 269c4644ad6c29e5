using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Contains the IsNotNullOrWhiteSpace add methods for <see
/// cref="IQueryFilterable" />.
/// </summary>
public static class IQueryFilterableIsNotNullOrWhiteSpaceExtensions
{
	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IQueryFilterable" />.</returns>
	public static IQueryFilterable IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options,
		Connector connector )
		where TClass : class
	{
		// The check has no comparison value, so the value list is empty and only the options
		// accompany the operation.
		var addMethod = filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Only Connector.And leads to And(). All other connector values, including undefined ones,
		// lead to Or().
		return
			connector
				is Connector.And
				? addMethod.And()
				: addMethod.Or();
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <returns>An instance of <see cref="IQueryFilterableConnection" />.</returns>
	public static IQueryFilterableConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options )
		where TClass : class
	{
		// Without a connector the IQueryFilterableConnection is returned, and the caller picks
		// And() or Or() next.
		return
			filter.Add(
				propertyExpression,
				new IsNotNullOrWhiteSpace(),
				[],
				options
			);
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <returns>An instance of <see cref="IQueryFilterableConnection" />.</returns>
	public static IQueryFilterableConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression )
		where TClass : class
	{
		// No options are taken here, so null is passed for them.
		return
			filter.Add(
				propertyExpression,
				new IsNotNullOrWhiteSpace(),
				[],
				null
			);
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IQueryFilterable" />.</returns>
	public static IQueryFilterable IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IQueryFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, Connector connector )
		where TClass : class
	{
		// The connector is passed on to Add rather than being turned into And() or Or() locally.
		return filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			null,
			connector
		);
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IQueryFilterable" />.</returns>
	public static IQueryFilterable IsNotNullOrWhiteSpace( this IQueryFilterable filter,
		string propertyExpression, IFilterStatementOptions options,
		Connector connector )
	{
		// The property is given by name, so its type is unknown at compile time and object is used
		// as the type argument.
		var addMethod = filter.Add<object>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// The mapping is the same as in the expression overload: anything other than Connector.And
		// joins with Or().
		return
			connector
				is Connector.And
				? addMethod.And()
				: addMethod.Or();
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <returns>An instance of <see cref="IQueryFilterableConnection" />.</returns>
	public static IQueryFilterableConnection IsNotNullOrWhiteSpace( this IQueryFilterable filter,
		string propertyExpression, IFilterStatementOptions options )
	{
		// The connection is returned so that the caller decides how the next statement joins.
		return
			filter.Add<object>(
				propertyExpression,
				new IsNotNullOrWhiteSpace(),
				[],
				options
			);
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <returns>An instance of <see cref="IQueryFilterableConnection" />.</returns>
	public static IQueryFilterableConnection IsNotNullOrWhiteSpace( this IQueryFilterable filter,
		string propertyExpression )
	{
		// This is the same as the string overload with options, but with null for the options.
		return
			filter.Add<object>(
				propertyExpression,
				new IsNotNullOrWhiteSpace(),
				[],
				null
			);
	}

	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IQueryFilterable" />.</returns>
	public static IQueryFilterable IsNotNullOrWhiteSpace( this IQueryFilterable filter,
		string propertyExpression, Connector connector )
	{
		// The connector is forwarded to Add unchanged, with object as the type argument for the
		// named property.
		return filter.Add<object>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			null,
			connector
		);
	}
}
