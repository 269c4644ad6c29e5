namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filtered sequence on TClass, waiting for how the next one joins it.
/// </summary>
public interface IFilterableConnection<TClass> : IFilterableConnection where TClass : class
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	new IFilterable<TClass> And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	new IFilterable<TClass> Or();
}
