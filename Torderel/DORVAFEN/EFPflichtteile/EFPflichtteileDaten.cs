/*
 * Holds one item of kind Pflichtteile with nullable tax and market values and a Berechtigter kept
 * both as text and as IdBerechtigter.
 */
namespace Torderel.DORVAFEN.EFPflichtteile
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Dataobjectklasse EFPflichtteile
	/// </summary>
	[Serializable]
	public sealed class EFPflichtteileDaten : IEFPflichtteileErfassungMaskenDaten
	{
		/// <summary>
		/// IdBerechtigter starts at -1 alongside the other ids, while Berechtigter stays null.
		/// Nothing here keeps the name and the id in step.
		/// </summary>
		public EFPflichtteileDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			IdBerechtigter = -1;
		}
	
		#region IEFPflichtteileErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Pflichtteile; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }
		
		public bool IsDirty { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		public int IdBerechtigter { get; set; }

		public string Berechtigter { get; set; }

		public DateTime? DatAenderung { get; set; }

		#endregion

		public static EFPflichtteileDaten CreateCopy(EFPflichtteileDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
