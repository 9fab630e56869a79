namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Verwaltung des globalen Arbeitsbereichs
	/// </summary>
	public class DORVAFENEnvironmentState
	{
	}
}
