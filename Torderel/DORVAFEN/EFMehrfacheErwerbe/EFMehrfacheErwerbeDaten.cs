/*
 * Holds one item of kind MehrfacheErwerbe: nullable assets, debts and dates for the current and
 * the first acquisition, the tax on the first one, and AnzahlJahre as a plain int.
 */
namespace Torderel.DORVAFEN.EFMehrfacheErwerbe
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Mehrfacherwerbsdatenobjekt.
	/// </summary>
	[Serializable]
	public sealed class EFMehrfacheErwerbeDaten : IEFMehrfacheErwerbeErfassungMaskenDaten
	{
		/// <summary>
		/// Only the ids and the dirty flag get defaults, so the dates stay null and AnzahlJahre
		/// stays 0. Nothing here derives AnzahlJahre from the two dates, so callers must keep them
		/// in step.
		/// </summary>
		public EFMehrfacheErwerbeDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		#region IEFMehrfacheErwerbeErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.MehrfacheErwerbe; }
		}

		public string Bezeichnung { get; set; }

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public int IdAusVorgang { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? DavonBeg13aVerm { get; set; }
		
		public decimal? Verkehrswert { get; set; }

		public decimal? VermAktuell { get; set; }

		public decimal? SchuldenAktuell { get; set; }

		public decimal? VermErsterwerb { get; set; }

		public decimal? SchuldenErsterwerb { get; set; }

		public decimal? SteuerErsterwerb { get; set; }

		public DateTime? DatumErsterwerb { get; set; }

		public DateTime? DatumAktuellerErwerb { get; set; }

		public DateTime? DatAenderung { get; set; }

		public int AnzahlJahre { get; set; }

		#endregion

		public static EFMehrfacheErwerbeDaten CreateCopy(EFMehrfacheErwerbeDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
