namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filter on TClass, waiting for how the next one joins it.
/// </summary>
public interface IFilterConnection<TClass> where TClass : class
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	IFilter<TClass> And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	IFilter<TClass> Or();
}
