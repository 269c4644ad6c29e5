namespace GaltaZa.ExpressionBuilder;

/// <summary>
/// How the next filter statement joins the one before it.
/// </summary>
public enum Connector
{
	And,
	Or,
}
