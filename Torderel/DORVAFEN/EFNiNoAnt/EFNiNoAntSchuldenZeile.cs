/*
 * Holds one debt row of kind NiNoAntSchuldenZeile: a Glaeubiger, a description and nullable tax
 * and market values. Unlike the other item classes it has no copy helper of its own.
 */
namespace Torderel.DORVAFEN.EFNiNoAnt
{
	using System;

	[Serializable]
	public sealed class EFNiNoAntSchuldenZeile : IEFNiNoAntSchuldenZeile
	{
		#region IEFNiNoAntSchuldenZeile Member

		public Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand
		{
			get { return Torderel.DORVAFEN.Basis.Globals.ArtGegenstand.Schuld; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }

		public bool IsDirty { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		public string Beschreibung { get; set; }

		public string Glaeubiger { get; set; }

		public DateTime? DatAenderung { get; set; }

		#endregion

		/// <summary>
		/// Both ids start at -1 instead of the int default 0, and a new row starts clean.
		/// </summary>
		public EFNiNoAntSchuldenZeile()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}
	}
}
