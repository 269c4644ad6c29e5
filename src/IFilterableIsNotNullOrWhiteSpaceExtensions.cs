using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Contains the IsNotNullOrWhiteSpace add methods for <see cref="IFilterable" />.
/// </summary>
public static class IFilterableIsNotNullOrWhiteSpaceExtensions
{
	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IFilterable" />.</returns>
	public static IFilterable IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options,
		Connector connector )
		where TClass : class
	{
		// The check compares against no value, so an empty value list is passed, and the options
		// go to Add unchanged.
		var addMethod = filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Only Connector.And leads to And(). Every other connector value, including one outside
		// the defined members, falls through to Or().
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
	/// <returns>An instance of <see cref="IFilterableConnection" />.</returns>
	public static IFilterableConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options )
		where TClass : class
	{
		// Without a connector the connection itself is returned, so the caller must pick And() or
		// Or() before adding the next statement.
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
	/// <returns>An instance of <see cref="IFilterableConnection" />.</returns>
	public static IFilterableConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression )
		where TClass : class
	{
		// This overload takes no options, so null is passed in their place.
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
	/// <returns>An instance of <see cref="IFilterable" />.</returns>
	public static IFilterable IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilterable filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, Connector connector )
		where TClass : class
	{
		// The connector is passed straight to Add here rather than being mapped to And() or Or()
		// as in the overload that also takes options.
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
	/// <returns>An instance of <see cref="IFilterable" />.</returns>
	public static IFilterable IsNotNullOrWhiteSpace( this IFilterable filter,
		string propertyExpression, IFilterStatementOptions options,
		Connector connector )
	{
		// The property is named by a string, so its type is unknown at compile time and object is
		// used as the type argument.
		var addMethod = filter.Add<object>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// This uses the same mapping as the expression overload: anything but Connector.And joins
		// the next statement with Or().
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
	/// <returns>An instance of <see cref="IFilterableConnection" />.</returns>
	public static IFilterableConnection IsNotNullOrWhiteSpace( this IFilterable filter,
		string propertyExpression, IFilterStatementOptions options )
	{
		// The connection is returned so the caller chooses how the next statement is joined.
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
	/// <returns>An instance of <see cref="IFilterableConnection" />.</returns>
	public static IFilterableConnection IsNotNullOrWhiteSpace( this IFilterable filter,
		string propertyExpression )
	{
		// This matches the string overload with options, but passes null for them.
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
	/// <returns>An instance of <see cref="IFilterable" />.</returns>
	public static IFilterable IsNotNullOrWhiteSpace( this IFilterable filter,
		string propertyExpression, Connector connector )
	{
		// The connector goes to Add unchanged, with object as the type argument for the
		// string-named property.
		return filter.Add<object>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			null,
			connector
		);
	}
}
