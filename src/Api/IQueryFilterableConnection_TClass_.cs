namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filtered query on TClass, waiting for how the next one joins it.
/// </summary>
public interface IQueryFilterableConnection<TClass> : IQueryFilterableConnection where TClass : class
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	new IQueryFilterable<TClass> And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	new IQueryFilterable<TClass> Or();
}
