/*
 * Builds one predicate from two statements and prints the people it keeps. It then filters the
 * same list by first name through an enumerable wrapper, and by last name through a queryable one;
 * each wrapper applies its statements when Print enumerates it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GaltaZa.ExpressionBuilder;

List<Person> people = [new("Ann", "Lee"), new(null, "Ray"), new("", ""), new("  ", null), new("Bo", " ")];

var filter = new Filter<Person>();
filter.IsNotNullOrWhiteSpace(p => p.First, Connector.Or).IsNotNullOrWhiteSpace<Person, string>("Last");
Console.WriteLine(filter.ToExpression());
// The predicate is compiled to a delegate for LINQ to Objects, and with blank-rejecting statements
// it keeps the first, second and fifth people.
Print("Filter<Person>, a first or a last name", people.Where(filter.ToExpression().Compile()));

var filterable = new Filterable<Person>(people);
filterable.IsNotNullOrWhiteSpace(p => p.First);
Print("Filterable<Person>, a first name", filterable);

var query = new QueryFilterable<Person>(people.AsQueryable());
query.IsNotNullOrWhiteSpace<Person, string>("Last");
Print("QueryFilterable<Person>, a last name", query);

static void Print(string title, IEnumerable<Person> kept) => Console.WriteLine($"{title}: {string.Join(", ", kept)}");

/// <summary>
/// A person whose names may be null, empty or blank.
/// </summary>
internal record Person(string First, string Last)
{
	public override string ToString() => $"({Show(First)}, {Show(Last)})";

	private static string Show(string name) => name is null ? "null" : $"\"{name}\"";
}
