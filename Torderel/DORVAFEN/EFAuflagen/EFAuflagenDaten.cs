/*
 * Holds one item of kind Auflage: up to two Berechtigter and a Belasteter, each by name and id,
 * nullable Jahreswert, tax and market values, and nine non-nullable decimal amounts. Only the ids
 * and the dirty flag get constructor defaults. The other ids therefore read 0, and the enums read
 * their 0 value.
 */
namespace Torderel.DORVAFEN.EFAuflagen
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Dataobjectklasse EFAuflagen
	/// </summary>
	[Serializable]
	public sealed class EFAuflagenDaten : IEFAuflagenErfassungMaskenDaten
	{
		public EFAuflagenDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		#region IEFAuflagenErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Auflagen; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }

		public bool IsDirty { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? SteuerwertBerechnet { get; set; }

		public decimal? Verkehrswert { get; set; }

		public decimal? Jahreswert { get; set; }

		public int IdBeguenstigter { get; set; }

		public int IdBerechtigter2 { get; set; }

		public int IdBelasteter { get; set; }

		public string Berechtigter { get; set; }

		public string ZweiterBerechtigter { get; set; }

		public string Belasteter { get; set; }

		public bool IsMuEigenschaft1NiessbrBerechtigter { get; set; }

		public bool IsMuEigenschaft2NiessbrBerechtigter { get; set; }

		public bool IsMuEigenschaftAnteilseigner { get; set; }

		public decimal? Gesamthandsvermoegen { get; set; }

		/// <summary>
		/// VerwaltVermInProz and ArtHoeheDesVerwaltVerm below share the same enum type but are
		/// separate properties. Nothing here keeps them equal.
		/// </summary>
		public ArtHoeheDesVerwaltVermoegens VerwaltVermInProz { get; set; }

		public decimal? NettoVerwaltVerm { get; set; }

		public int? IdBewertung { get; set; }

		public DateTime? DatAenderung { get; set; }

		public decimal? KapWertBerecht1 { get; set; }

		public decimal? KapWertBerecht2 { get; set; }

		public decimal? WertAnteil { get; set; }

		public ArtDerBelastung ArtDerBelastung { get; set; }

		public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

		/// <summary>
		/// The nine decimals from here on form three groups of three, by the suffixes Bis20,
		/// Gr20BisKleiner90 and Ab90. They are non-nullable and read 0 until set, and nothing in
		/// the class fills or sums them.
		/// </summary>
		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw { get; set; }

		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenGr20BisKleiner90Sw { get; set; }

		public decimal WertDesAnteilsGesamthandsvermoegenAuflagenAb90Sw { get; set; }

		public decimal AnteiligesNettoVerwaltVermAuflagenBis20Sw { get; set; }

		public decimal AnteiligesNettoVerwaltVermAuflagenGr20BisKleiner90Sw { get; set; }

		public decimal AnteiligesNettoVerwaltVermAuflagenAb90Sw { get; set; }

		public decimal KapWertPersGesAntAuflagenBis20Sw { get; set; }

		public decimal KapWertPersGesAntAuflagenGr20BisKleiner90Sw { get; set; }

		public decimal KapWertPersGesAntAuflagenAb90Sw { get; set; }

		#endregion

		/// <summary>
		/// Hands the copying to DORVAFENObjectComparer.CreateCopy and returns the result typed as
		/// EFAuflagenDaten.
		/// </summary>
		public static EFAuflagenDaten CreateCopy(EFAuflagenDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
