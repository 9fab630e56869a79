/*
 * Holds the entry values for one obligation from recurring benefits as a serializable data object
 * that always reports its kind as VerpflAusWiederkLeistung; unlike the encumbrance object it
 * tracks two beneficiaries, each with a name, an id and its own capital value.
 */
using System;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.Framework.Data.DataObjects;
using Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen
{
	[Serializable()]
	public sealed class EFVerpflAusWiederkLeistungenDaten : IEFVerpflAusWiederkLeistungenErfassungMaskenDaten, IEFCommonData
	{
		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.SchenkVerpflichtungenWiederkehrend; }
		}

		public int	IdGegenstand { get; set; } 
		public int IdRecSet { get; set; }
		public string Bezeichnung { get; set; }
		public bool IsDirty { get; set; } 
		/// <summary>
		/// The value fields are nullable, so null means no value is present and stays distinct from
		/// zero.
		/// </summary>
		public decimal? Verkehrswert { get; set; } 
		public decimal? Jahreswert { get; set; }
		public decimal? Steuerwert { get; set; } 
		public DateTime? DatAenderung { get; set; } 
		public int IdBewertung { get; set; } 
		public string Berechtigter1 { get; set; } 
		public int IdBerechtigter1 { get; set; } 
		public string Berechtigter2 { get; set; } 
		public int IdBerechtigter2 { get; set; } 
		public decimal? KapWertBerecht1 { get; set; } 
		public decimal? KapWertBerecht2 { get; set; } 
	

		#region Constructor

		/// <summary>
		/// All ids, both beneficiary ids included, start at -1 rather than 0, and IsDirty starts
		/// false.
		/// </summary>
		public EFVerpflAusWiederkLeistungenDaten()
		{
			this.IdGegenstand = -1;
			this.IdRecSet = -1;
			this.IsDirty = false;
			this.IdBewertung = -1;
			this.IdBerechtigter1 = -1;
			this.IdBerechtigter2 = -1;
		}
		#endregion Constructor

		public static EFVerpflAusWiederkLeistungenDaten CreateCopy( EFVerpflAusWiederkLeistungenDaten value)
		{
			return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy<EFVerpflAusWiederkLeistungenDaten>(value);
		}
	}
}
