/*
 * Collects statements on TClass, each with a test that its operation builds against one shared
 * parameter, and folds them into a single lambda. Add validates and stores a statement; And or Or
 * then records on the latest statement how the next one joins it, so a connection call needs a
 * statement before it. ToExpression reads the list afresh on each call, so later adds change later
 * predicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using GaltaZa.ExpressionBuilder.Api;

namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// Holds statements on TClass and joins them into one predicate.
/// </summary>
public class Filter<TClass> : IFilter<TClass>, IFilterConnection<TClass> where TClass : class
{
	/// <summary>
	/// Every test is built on this parameter, which lets ToExpression bind all of them in one
	/// lambda.
	/// </summary>
	private readonly ParameterExpression parameter = Expression.Parameter(typeof(TClass), "x");
	private readonly List<FilterStatement> statements = [];

	/// <summary>
	/// Adds a statement on the member that the lambda selects.
	/// </summary>
	public IFilterConnection<TClass> Add<TPropertyType>(Expression<Func<TClass, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Add(Member(propertyExpression), operation, values, options);

	/// <summary>
	/// Adds a statement on the property or field of that name.
	/// </summary>
	public IFilterConnection<TClass> Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options = null) =>
		Add(Expression.PropertyOrField(parameter, propertyName), operation, values, options);

	IFilterConnection IFilter.Add<TOther, TPropertyType>(Expression<Func<TOther, TPropertyType>> propertyExpression, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Add(Member(propertyExpression), operation, values, options);

	IFilterConnection IFilter.Add<TPropertyType>(string propertyName, IOperation operation, TPropertyType[] values, IFilterStatementOptions options) =>
		Add(propertyName, operation, values, options);

	/// <summary>
	/// The statements joined left to right into one predicate; with none, x => true.
	/// </summary>
	public Expression<Func<TClass, bool>> ToExpression()
	{
		// With no statements the body is the constant true, so the predicate keeps every item.
		Expression body = statements.Count == 0 ? Expression.Constant(true) : statements[0].Test;
		// The fold runs strictly left to right with no precedence: for tests A, B and C, where A
		// joins by Or and B joins by And, the result is (A || B) && C. A Next that is never set
		// stays And, the enum's default, and the last statement's Next is never read.
		for (var i = 1; i < statements.Count; i++)
			body = statements[i - 1].Next == Connector.And
				? Expression.AndAlso(body, statements[i].Test)
				: Expression.OrElse(body, statements[i].Test);
		return Expression.Lambda<Func<TClass, bool>>(body, parameter);
	}

	LambdaExpression IFilter.ToExpression() => ToExpression();

	IFilter<TClass> IFilterConnection<TClass>.And() => Join(Connector.And);

	IFilter<TClass> IFilterConnection<TClass>.Or() => Join(Connector.Or);

	IFilter IFilterConnection.And() => Join(Connector.And);

	IFilter IFilterConnection.Or() => Join(Connector.Or);

	private Filter<TClass> Add<TPropertyType>(Expression member, IOperation operation, TPropertyType[] values, IFilterStatementOptions options)
	{
		var statement = new FilterStatement(values.Cast<object>());
		// Validate runs before Build, so a statement that Validate rejects is never stored.
		operation.Validate(statement);
		statement.Test = operation.Build(member, new FilterCollection<TPropertyType>(values), options);
		statements.Add(statement);
		return this;
	}

	/// <summary>
	/// Rewrites the lambda's own parameter to the shared one, so tests from different lambdas refer
	/// to the same x.
	/// </summary>
	private Expression Member(LambdaExpression propertyExpression) =>
		new ParameterReplacer(propertyExpression.Parameters[0], parameter).Visit(propertyExpression.Body);

	private Filter<TClass> Join(Connector next)
	{
		statements[^1].Next = next;
		return this;
	}
}
