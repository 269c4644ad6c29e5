namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filter on TClass, waiting for how the next one joins it.
/// </summary>
public interface IFilterConnection<TClass> : IFilterConnection where TClass : class
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	new IFilter<TClass> And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	new IFilter<TClass> Or();
}
