/*
 * Checks the blank-text operation on single statements and the ways a Filter joins two of them,
 * each against a fixed set of people.
 */
using System;
using System.Linq;
using GaltaZa.ExpressionBuilder.Api;
using GaltaZa.ExpressionBuilder.Operations;
using Xunit;
using static GaltaZa.ExpressionBuilder.Tests.Person;

namespace GaltaZa.ExpressionBuilder.Tests;

public class FilterTests
{
	private static Person[] Run(IFilter<Person> filter) => People.Where(filter.ToExpression().Compile()).ToArray();

	[Fact]
	public void IsNotNullOrWhiteSpace_KeepsOnlyText()
	{
		// Null, empty and spaces-only first names are dropped, and " a " is kept untrimmed.
		Person[] people = [new(null, ""), new("", ""), new("   ", ""), new(" a ", ""), new("b", "")];
		var filter = new Filter<Person>();
		filter.IsNotNullOrWhiteSpace(p => p.First);

		Assert.Equal([" a ", "b"], people.Where(filter.ToExpression().Compile()).Select(p => p.First));
	}

	[Fact]
	public void IsNotNullOrWhiteSpace_RejectsValues()
	{
		var filter = new Filter<Person>();

		// Passing a value to this operation must make Add throw.
		Assert.Throws<ArgumentOutOfRangeException>(() => filter.Add(p => p.First, new IsNotNullOrWhiteSpace(), ["x"]));
	}

	[Fact]
	public void TypedFilter_JoinsStatementsByTheirConnector()
	{
		// The three filters reach the same shape in three ways: a connector argument, a connector
		// with options, and an explicit And call.
		var or = new Filter<Person>();
		or.IsNotNullOrWhiteSpace(p => p.First, Connector.Or).IsNotNullOrWhiteSpace<Person, string>("Last");
		var and = new Filter<Person>();
		and.IsNotNullOrWhiteSpace(p => p.First, new FilterStatementOptions(), Connector.And).IsNotNullOrWhiteSpace<Person, string>("Last");
		var joined = new Filter<Person>();
		joined.IsNotNullOrWhiteSpace(p => p.First).And().IsNotNullOrWhiteSpace<Person, string>("Last");

		Assert.Equal([Ann, Lee, Bo], Run(or));
		Assert.Equal([Bo], Run(and));
		Assert.Equal([Bo], Run(joined));
		// A filter with no statements keeps everyone.
		Assert.Equal(People, Run(new Filter<Person>()));
	}

	[Fact]
	public void UntypedFilter_BuildsFromNameAndLambda()
	{
		IFilter filter = new Filter<Person>();
		// Through IFilter the lambda must name its parameter type, since the class is given at
		// each Add.
		filter.IsNotNullOrWhiteSpace("Last", Connector.Or).IsNotNullOrWhiteSpace((Person p) => p.First);

		Assert.Equal([Ann, Lee, Bo], People.Where((Func<Person, bool>)filter.ToExpression().Compile()));
	}
}
