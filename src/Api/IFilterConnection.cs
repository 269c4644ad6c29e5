namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filter, waiting for how the next one joins it.
/// </summary>
public interface IFilterConnection
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	IFilter And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	IFilter Or();
}
