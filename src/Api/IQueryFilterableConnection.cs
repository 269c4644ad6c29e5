namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filtered query, waiting for how the next one joins it.
/// </summary>
public interface IQueryFilterableConnection
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	IQueryFilterable And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	IQueryFilterable Or();
}
