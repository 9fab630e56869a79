/*
 * Holds one addition: its value when added, a date, two price indices and a note. IndizierterWert
 * is worked out on every read and is never stored.
 */
namespace Torderel.DORVAFEN.EFHinzurechnungen
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Globals;

	/// <summary>
	/// Dataobjectklasse Hinzurechnung
	/// </summary>
	[Serializable]
	public sealed class EFHinzurechnungenDaten : IEFHinzurechnungenErfassungMaskenDaten
	{
		public EFHinzurechnungenDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		#region IEFHinzurechnungenErfassungMaskenDaten Member

		public string Bezeichnung { get; set; }

		public decimal? WertBeiZurechnung { get; set; }

		public DateTime? Datum { get; set; }

		public decimal? PreisIndex { get; set; }

		public decimal? PreisIndexEnde { get; set; }

		/// <summary>
		/// Nulls in WertBeiZurechnung and PreisIndex become 0 before the call, but PreisIndexEnde
		/// is passed as nullable. How a missing end index is handled therefore rests with
		/// IndizierterWert.Berechne.
		/// </summary>
		public decimal IndizierterWert
		{
			get { return Torderel.DORVAFEN.Srv.Zugewinn.IndizierterWert.Berechne(WertBeiZurechnung.GetValueOrDefault(), PreisIndex.GetValueOrDefault(), PreisIndexEnde); }
		}

		public string Notiz { get; set; }

		public DateTime? DatAenderung { get; set; }

		/// <summary>
		/// IsPauschalwert is an int, not a bool. Steuerwert below is a non-nullable decimal that
		/// reads 0 until set.
		/// </summary>
		public int IsPauschalwert { get; set; }

		public decimal Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		public int Waehrung { get; set; }

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Hinzurechnungen; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }
		#endregion

		public static EFHinzurechnungenDaten CreateCopy(EFHinzurechnungenDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
