/*
 * Holds one item of kind SonstErwerbe: nullable KapitalwertSw, KapitalwertVw and JahreswertSw, two
 * enum choices bound to data elements, two bool flags and two nullable amounts.
 */
namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{
	using System;
	using System.ComponentModel;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.Framework.Dataelements;

	/// <summary>
	/// Dataobjectklasse EFSonstigeErwerbeDaten
	/// </summary>
	[Serializable]	
	public sealed class EFSonstigeErwerbeDaten : IEFSonstigeErwerbeErfassungMaskenDaten
	{
		#region IEFSonstigeErwerbeErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.SchenkSonstigerErwerb; }
		}

		public decimal? KapitalwertSw { get; set; }

		public decimal? KapitalwertVw { get; set; }

		public decimal? JahreswertSw { get; set; }

		/// <summary>
		/// The number in each Dataelement attribute is used as given. The TypeConverter sends
		/// conversion of the enum through DataelementValueTypeConverter.
		/// </summary>
		[Dataelement(30055, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtBeguenstigung ArtDerBeguenstigung { get; set; }

		public string Bezeichnung { get; set; }

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public DateTime? DatAenderung { get; set; }

		[Dataelement(30013, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

		public bool IsMitunternehmerNiessbrauch { get; set; }

		public bool IsMitunternehmerAnteil { get; set; }

		public decimal? Gesamthandvermoegen { get; set; }

		public decimal? NettoVerwaltVerm { get; set; }

		#endregion

		/// <summary>
		/// ArtDerBeguenstigung is set to Einmalerwerbe (0), the same as its default, while
		/// ArtHoeheDesVerwaltVerm starts at Undefined (-1). The two bools are set false, which
		/// is also their default.
		/// </summary>
		public EFSonstigeErwerbeDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			ArtDerBeguenstigung = ArtBeguenstigung.Einmalerwerbe;
			ArtHoeheDesVerwaltVerm = ArtHoeheDesVerwaltVermoegens.Undefined;
			IsMitunternehmerAnteil = false;
			IsMitunternehmerNiessbrauch = false;
		}

		public static EFSonstigeErwerbeDaten CreateCopy(EFSonstigeErwerbeDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
