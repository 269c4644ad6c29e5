namespace GaltaZa.ExpressionBuilder.Api;

/// <summary>
/// The statement just added to a filtered sequence, waiting for how the next one joins it.
/// </summary>
public interface IFilterableConnection
{
	/// <summary>
	/// Joins the next statement with And.
	/// </summary>
	IFilterable And();

	/// <summary>
	/// Joins the next statement with Or.
	/// </summary>
	IFilterable Or();
}
