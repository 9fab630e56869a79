/*
 * Holds the decimal, bool and string values of one reduction step with no logic; the strings start
 * as null, the bool as false and the decimals as zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStVerschonungsabschlag13cGrosserwerb
	{
		public decimal KuerzungProzPunkte { get; set; }
		public decimal Verschonungsabschlag13cSw { get; set; }
		public decimal Den26MioUebersteigendenBetragSw { get; set; }
		public decimal BeguenstigtesVermoegen13aNachAbzug13c { get; set; }
		public decimal BeguenstigtesVermoegen13aNachAbzugVorwegabschlag { get; set; }
		public decimal QuotientFuerDenSchuldenabzug13cSw { get; set; }
		public bool IsVerschonungsabschlag13cAnzusetzen { get; set; }
		/// <summary>
		/// This decimal and the string SProzSatzBeguenstigung13c below are not kept in step;
		/// turning one into the other is left to the caller.
		/// </summary>
		public decimal ProzSatzBeguenstigung13c { get; set; }
		public string SProzSatzBeguenstigung13c { get; set; }
		public string SWahlrechtProzSatz { get; set; }
	}
}
