/*
 * Holds one item of kind Erbfallkosten with a nullable Steuerwert that is entered and an
 * AnzusetzenderSteuerwert that is worked out from Verkehrswert and ArtErbfallkosten.
 */
namespace Torderel.DORVAFEN.EFErbfallkosten
{
	using System;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.DORVAFEN.Srv.EFErbfallkosten;

	/// <summary>
	/// Dataobjectklasse Erbfallkosten
	/// </summary>
	[Serializable]
	public sealed class EFErbfallkostenDaten : IEFErbfallkostenErfassungMaskenDaten
	{
		public EFErbfallkostenDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
		}

		#region IEFErbfallkostenErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.Erbfallkosten; }
		}

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public string Bezeichnung { get; set; }

		public bool IsDirty { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? Verkehrswert { get; set; }

		/// <summary>
		/// Recomputed on each read by EFErbfallkostenBerechnung.GetStWert, with a null Verkehrswert
		/// passed as 0. It never reads the entered Steuerwert, and since it has no backing field it
		/// is not stored on serialization.
		/// </summary>
		public decimal? AnzusetzenderSteuerwert
		{
			get { return EFErbfallkostenBerechnung.GetStWert(Verkehrswert.GetValueOrDefault(), ArtErbfallkosten); }
		}


		public ArtErbfallkosten ArtErbfallkosten { get; set; }

		public DateTime? DatAenderung { get; set; }

		#endregion

		public static EFErbfallkostenDaten CreateCopy(EFErbfallkostenDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
