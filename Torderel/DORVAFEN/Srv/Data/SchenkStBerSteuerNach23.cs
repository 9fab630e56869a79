/*
 * Holds twelve settable decimals for one calculation path, with no logic and no nested objects;
 * all start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBerSteuerNach23
	{
		public decimal KapWertRente { get; set; }
		public decimal DiffVorerwerbFb16 { get; set; }
		public decimal FiktiverErwerb { get; set; }
		public decimal AnteilErbStErwerb { get; set; }
		public decimal SchStDieBeiVollstaendigerSofortbesteuerungFestzusetzenWaere { get; set; }
		public decimal SteuerOhneSteuerAufKapWert { get; set; }
		public decimal ErwOhneKapwertUndFB1617 { get; set; }
		public decimal SchStErsteRate { get; set; }
		public decimal SchStWeitereRaten { get; set; }
		/// <summary>
		/// Stored as a decimal like the amounts around it; nothing here constrains its range.
		/// </summary>
		public decimal SchStRate1FaelligNach { get; set; }
		public decimal SchStRateWeitereFaelligNach { get; set; }
		public decimal SteuerAufKapWert { get; set; }
	}
}
