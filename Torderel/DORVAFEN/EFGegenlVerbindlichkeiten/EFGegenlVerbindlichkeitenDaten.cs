/*
 * Holds one item of kind GegenlVerbindlichkeiten with nullable tax and market values and a
 * Berechtigter kept both as text and as IdBerechtigter.
 */
namespace Torderel.DORVAFEN.EFGegenlVerbindlichkeiten
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Dataobjectklasse GegenlVerbindlichkeiten
	/// </summary>
	[Serializable]
	public sealed class EFGegenlVerbindlichkeitenDaten : IEFGegenlVerbindlichkeitenErfassungMaskenDaten
	{
		/// <summary>
		/// IdBerechtigter starts at -1 like both other ids, while the Berechtigter text is left
		/// null. Nothing in this class keeps the name and the id in step.
		/// </summary>
		public EFGegenlVerbindlichkeitenDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			IdBerechtigter = -1;
		}

		#region IEFGegenlVerbindlichkeitenErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.SchenkGegenLeistungVerbindlichkeit; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }

		public bool IsDirty { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		public string Berechtigter { get; set; }

		public int IdBerechtigter { get; set; }

		public DateTime? DatAenderung { get; set; }

		#endregion

		public static EFGegenlVerbindlichkeitenDaten CreateCopy(EFGegenlVerbindlichkeitenDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
