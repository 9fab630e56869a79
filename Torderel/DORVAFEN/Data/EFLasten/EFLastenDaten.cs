/*
 * Holds the entry values for one encumbrance record as a serializable data object that always
 * reports its kind as Lasten through both implemented interfaces; it carries capital and annual
 * values, a beneficiary name and id, and change-tracking fields.
 */
using System;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.Framework.Data.DataObjects;
using Torderel.DORVAFEN.EFLasten;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Data.EFLasten
{
	[Serializable()]
	public sealed class EFLastenDaten : IEFLastenErfassungMaskenDaten, IEFCommonData
	{
		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Lasten; }
		}

		public int IdGegenstand { get; set; }
		public int IdRecSet { get; set; }
		public string Bezeichnung { get; set; }
		public string Beschreibung { get; set; }
		public bool IsDirty { get; set; }
		public decimal? KapitalwertVw { get; set; }
		public decimal? JahreswertSw { get; set; }
		public decimal? KapitalwertSw { get; set; }
		public DateTime? DatAenderung { get; set; }
		public int IdBewertung { get; set; }
		public string Berechtigter { get; set; }
		public int IdBerechtigter { get; set; }

		#region Constructor

		/// <summary>
		/// Every id starts at -1 instead of the int default 0, and IsDirty starts false, so a fresh
		/// instance never carries a zero id.
		/// </summary>
		public EFLastenDaten()
		{
			this.IdGegenstand = -1;
			this.IdRecSet = -1;
			this.IsDirty = false;
			this.IdBewertung = -1;
			this.IdBerechtigter = -1;
		}
		#endregion Constructor

		public static EFLastenDaten CreateCopy( EFLastenDaten value)
		{
			return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<EFLastenDaten>(value);
		}
	}
}
