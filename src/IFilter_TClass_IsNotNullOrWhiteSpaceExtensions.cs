using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Contains the IsNotNullOrWhiteSpace add methods for <see
/// cref="IFilter{TClass}" />.
/// </summary>
public static class IFilter_TClass_IsNotNullOrWhiteSpaceExtensions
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
	public static IFilter<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options,
		Connector connector
	)
		where TClass : class
	{
		// The typed filter fixes TClass, so the expression has to start from that class. The empty
		// list reflects that the check has no operand.
		var addMethod = filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Only Connector.And yields And(). Every other value, even an undefined one, yields Or().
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
	public static IFilterConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options
	)
		where TClass : class
	{
		// The typed connection is returned, and the next join is left to the caller.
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
	public static IFilterConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression
	)
		where TClass : class
	{
		// There is no options parameter, so null goes to Add.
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
	public static IFilter<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, Connector connector
	)
		where TClass : class
	{
		// Add receives the connector directly instead of this method choosing And() or Or().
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
	public static IFilter<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter, string propertyExpression, IFilterStatementOptions options,
		Connector connector
	)
		where TClass : class
	{
		// TPropertyType cannot come from a string, and C# does not allow giving just one type
		// argument, so callers state both. TPropertyType is passed on to Add.
		var addMethod = filter.Add<TPropertyType>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Connector.And maps to And(). Any other value maps to Or().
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
	public static IFilterConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter, string propertyExpression,
		IFilterStatementOptions options
	)
		where TClass : class
	{
		// The caller's TPropertyType is the type argument for Add, not object.
		return
			filter.Add<TPropertyType>(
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
	public static IFilterConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter,
		string propertyExpression
	)
		where TClass : class
	{
		// This matches the string overload with options, except that null is passed for them.
		return
			filter.Add<TPropertyType>(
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
	public static IFilter<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilter<TClass> filter, string propertyExpression, Connector connector
	)
		where TClass : class
	{
		// This Add call names TClass and TPropertyType explicitly and passes the connector with
		// null options.
		return filter.Add<TClass, TPropertyType>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			null,
			connector
		);
	}
}
