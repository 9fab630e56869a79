/*
 * Groups decimal results around a nested SchenkStBeguenstigterNiessbrauch13WerteBis20Ermitteln
 * object, which this class never creates itself. All decimals start at zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
	using System.Diagnostics.CodeAnalysis;
	
	public class SchenkStBeguenstigterNiessbrauch13AAnPersGes
	{
		/// <summary>
		/// Null on a new instance, so reading its members before a caller assigns an object throws
		/// NullReferenceException.
		/// </summary>
		public SchenkStBeguenstigterNiessbrauch13WerteBis20Ermitteln BeguenstigterNiessbrauch13WerteBis20Ermitteln { get; set; }
		public decimal Beg13AAnteilDesNiessbrauchsPersGesSw { get; set; }
		public decimal NiessbrauchPersGesAntGr20BisKleiner90Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenGr20BisKleiner90Sw { get; set; }
		public decimal AnteiligesNettoVerwaltvermGr20BisKleiner90Sw { get; set; }
		/// <summary>
		/// These three follow the Gr20BisKleiner90 trio above, minus the Gr20 part; no code links
		/// the two sets.
		/// </summary>
		public decimal NiessbrauchPersGesAntBisKleiner90Sw { get; set; }
		public decimal WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw { get; set; }
		public decimal AnteiligesNettoVerwaltvermBisKleiner90Sw { get; set; }
		public decimal QuotientNiessbrauchPersGes { get; set; }
		public decimal NiBeg13AAnteilDesNiessbrauchsPersGesSw { get; set; }
	}
}
