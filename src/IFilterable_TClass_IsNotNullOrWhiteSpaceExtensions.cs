using System;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Contains the IsNotNullOrWhiteSpace add methods for <see
/// cref="IFilterable{TClass}" />.
/// </summary>
public static class IFilterable_TClass_IsNotNullOrWhiteSpaceExtensions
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
	public static IFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options,
		Connector connector
	)
		where TClass : class
	{
		// TClass is bound by the typed filter, so the expression must start from that same class.
		// The value list is empty because the check takes no operand.
		var addMethod = filter.Add(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Any connector other than Connector.And, even an undefined enum value, results in Or().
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
	public static IFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, IFilterStatementOptions options
	)
		where TClass : class
	{
		// The typed connection is returned, and the caller decides how the next statement is
		// joined.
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
	public static IFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression
	)
		where TClass : class
	{
		// This overload takes no options, so null is passed for them.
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
	public static IFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter,
		Expression<Func<TClass, TPropertyType>> propertyExpression, Connector connector
	)
		where TClass : class
	{
		// The connector is handed to Add rather than resolved here through And() or Or().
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
	public static IFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter, string propertyExpression,
		IFilterStatementOptions options,
		Connector connector
	)
		where TClass : class
	{
		// C# cannot infer TPropertyType from a string and cannot take only one of two type
		// arguments, so callers must spell out both. TPropertyType is then forwarded to Add.
		var addMethod = filter.Add<TPropertyType>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			options
		);

		// Only Connector.And maps to And(). Every other value maps to Or().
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
	public static IFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter, string propertyExpression,
		IFilterStatementOptions options
	)
		where TClass : class
	{
		// The caller's TPropertyType is forwarded as Add's type argument instead of object.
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
	/// <returns>An instance of <see cref="IFilterableConnection" />.</returns>
	public static IFilterableConnection<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter,
		string propertyExpression
	)
		where TClass : class
	{
		// This is the same call as the string overload with options, with null in place of the
		// options.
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
	/// <returns>An instance of <see cref="IFilterable" />.</returns>
	public static IFilterable<TClass> IsNotNullOrWhiteSpace<TClass, TPropertyType>(
		this IFilterable<TClass> filter, string propertyExpression, Connector connector
	)
		where TClass : class
	{
		// This Add call takes both TClass and TPropertyType explicitly, together with the
		// connector and null options.
		return filter.Add<TClass, TPropertyType>(
			propertyExpression,
			new IsNotNullOrWhiteSpace(),
			[],
			null,
			connector
		);
	}
}
