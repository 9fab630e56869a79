namespace Torderel.DORVAFEN.Basis
{
	/// <summary>
	/// Container für Daten von DORVAFEN
	/// </summary>
	public class DORVAFENDataState
	{
	}
}
