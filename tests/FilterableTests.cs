/*
 * Checks that Filterable and QueryFilterable apply their statements when enumerated, through both
 * typed and untyped interfaces.
 */
using System.Linq;
using GaltaZa.ExpressionBuilder.Api;
using Xunit;
using static GaltaZa.ExpressionBuilder.Tests.Person;

namespace GaltaZa.ExpressionBuilder.Tests;

public class FilterableTests
{
	[Fact]
	public void Filterable_KeepsWhatTheStatementsKeepWhenEnumerated()
	{
		var filterable = new Filterable<Person>(People);
		// Before any Add, the wrapper yields the whole source.
		Assert.Equal(People, filterable);

		filterable.IsNotNullOrWhiteSpace<Person, string>("Last", Connector.And).IsNotNullOrWhiteSpace(p => p.First);
		IFilterable untyped = new Filterable<Person>(People);
		untyped.IsNotNullOrWhiteSpace("First");

		Assert.Equal([Bo], filterable);
		Assert.Equal([Ann, Bo], untyped.Cast<Person>());
	}

	[Fact]
	public void QueryFilterable_RunsAsAQueryOfItsSource()
	{
		var query = new QueryFilterable<Person>(People.AsQueryable());
		query.IsNotNullOrWhiteSpace(p => p.First, Connector.Or).IsNotNullOrWhiteSpace(p => p.Last);
		var operations = new QueryFilterable<Person>(People.AsQueryable());
		// Calling the extension as a static method picks the IQueryFilterable<TClass> overload by
		// name.
		Operations.IQueryFilterable_TClass_IsNotNullOrWhiteSpaceExtensions.IsNotNullOrWhiteSpace(operations, p => p.First, new FilterStatementOptions(), Connector.And)
			.IsNotNullOrWhiteSpace<Person, string>("Last");
		IQueryFilterable untyped = new QueryFilterable<Person>(People.AsQueryable());
		untyped.IsNotNullOrWhiteSpace("Last");

		Assert.Equal([Ann, Lee, Bo], query);
		// Select composes on the filtered query's expression, so it sees only the kept items. The
		// second kept item has a null first name and passes by its last name.
		Assert.Equal(["Ann", null, "Bo"], query.Select(p => p.First));
		Assert.Equal([Bo], operations);
		Assert.Equal([Lee, Bo], untyped.Cast<Person>());
	}
}
