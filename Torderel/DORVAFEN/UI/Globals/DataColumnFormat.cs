/*
 * Holds the display format strings for date-time columns and for whole-number columns.
 */
namespace Torderel.DORVAFEN.UI.Globals
{
	/// <summary>
	/// Under a German culture, 1234567.6 is shown as "1.234.568" by both number formats. For zero,
	/// KeineNachkommastellen shows "0", while the Empty variant shows an empty cell.
	/// </summary>
	public static class DataColumnFormat
	{
		/// <summary>
		/// Datum-Uhrzeit
		/// </summary>
		public const string DatumUhrzeit = "dd.MM.yyyy HH:mm";

		/// <summary>
		/// Format: ohne Nachkommastellen
		/// </summary>
		public const string KeineNachkommastellen = "#,###,###,##0";

		/// <summary>
		/// Format: ohne Nachkommastellen mit leerem Eintrag bei Nullwert
		/// </summary>
		public const string KeineNachkommastellenEmpty = "#,###,###,###";
	}
}
