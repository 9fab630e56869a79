/*
 * Holds one debt row for real estate: its share as two nullable ints, nullable market and tax
 * values with two nullable partial amounts, and Glaeubiger and description text.
 */
namespace Torderel.DORVAFEN.EFGrundvermoegen
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.Framework.Dataelements;

	/// <summary>
	/// Dataobjectklasse EFGrundvermoegenSchuldenZeile
	/// </summary>
	[Serializable]
	public sealed class EFGrundvermoegenSchuldenZeile : IEFGrundvermoegenSchuldenZeile
	{
		/// <summary>
		/// Ids start at -1 and the debt share at 1 over 1, so a new row covers the whole share
		/// until edited.
		/// </summary>
		public EFGrundvermoegenSchuldenZeile()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			AnteilNennerSchuld = 1;
			AnteilZaehlerSchuld = 1;
		}

		#region IEFGrundvermoegenSchuldenZeile Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Schuld; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public DateTime? DatAenderung { get; set; }

		public string Bezeichnung { get; set; }

		public int? AnteilZaehlerSchuld { get; set; }

		public int? AnteilNennerSchuld { get; set; }

		public decimal? Verkehrswert { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? DavonWohnzweckeSchuld { get; set; }

		public decimal? DavonBetriebsvermoegenSchuld { get; set; }

		public string BeschreibungSchuld { get; set; }

		public string Glaeubiger { get; set; }

		public string AnteilEigentuemerSchuld { get; set; }

		#endregion

		/// <summary>
		/// Formats the same way as EFGrundDaten.GetAnteilEigentuemerAsString: it builds a Bruch
		/// from the two ints and returns its ToString.
		/// </summary>
		public static string GetAnteilEigentuemerSchuldAsString(int zaehler, int nenner)
		{
			return new Bruch(zaehler, nenner).ToString();
		}
	}
}
