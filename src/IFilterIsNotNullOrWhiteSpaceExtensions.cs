using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Contains the IsNotNullOrWhiteSpace add methods for <see cref="IFilter" />.
/// </summary>
public static class IFilterIsNotNullOrWhiteSpaceExtensions
{
	/// <summary>
	/// Adds a new statement to the filter using the <see
	/// cref="ExpressionBuilder.Operations.IsNotNullOrWhiteSpace" /> operation.
	/// </summary>
	/// <param name="filter">The filter.</param>
	/// <param name="propertyExpression">The property expression.</param>
	/// <param name="options">The options.</param>
	/// <param name="connector">How the next filter statement should be connected.</param>
	/// <returns>An instance of <see cref="IFilter" />.</returns>
	public static IFilter IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilter filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options,
		Connector connector )
		where TClass : class
	{
		// The check needs no operand, so the value list is empty. Options are forwarded unchanged.
		var addMethod = filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Connector.And selects And(). Any other value, including one outside the enum's defined
		// members, selects Or().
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
	/// <returns>An instance of <see cref="IFilterConnection" />.</returns>
	public static IFilterConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilter filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options )
		where TClass : class
	{
		// Without a connector the IFilterConnection is returned, leaving the choice of And() or
		// Or() to the caller.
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
	/// <returns>An instance of <see cref="IFilterConnection" />.</returns>
	public static IFilterConnection IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilter filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression )
		where TClass : class
	{
		// There are no options here, so null is passed in their place.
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
	/// <returns>An instance of <see cref="IFilter" />.</returns>
	public static IFilter IsNotNullOrWhiteSpace<TClass, TPropertyType>( this IFilter filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, Connector connector )
		where TClass : class
	{
		// The connector is forwarded to Add instead of being mapped to And() or Or() in this
		// method.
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
	/// <returns>An instance of <see cref="IFilter" />.</returns>
	public static IFilter IsNotNullOrWhiteSpace( this IFilter filter,
		string propertyExpression, IFilterStatementOptions options,
		Connector connector )
	{
		// A string name carries no compile-time type, so object is used as the property type
		// argument.
		var addMethod = filter.Add<object>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// The mapping matches the expression overload: only Connector.And gives And(), and
		// everything else gives Or().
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
	/// <returns>An instance of <see cref="IFilterConnection" />.</returns>
	public static IFilterConnection IsNotNullOrWhiteSpace( this IFilter filter,
		string propertyExpression, IFilterStatementOptions options )
	{
		// The connection is returned so the next statement's join is chosen by the caller.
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
	/// <returns>An instance of <see cref="IFilterConnection" />.</returns>
	public static IFilterConnection IsNotNullOrWhiteSpace( this IFilter filter,
		string propertyExpression )
	{
		// This is the same as the string overload with options, but with null for them.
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
	/// <returns>An instance of <see cref="IFilter" />.</returns>
	public static IFilter IsNotNullOrWhiteSpace( this IFilter filter,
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
