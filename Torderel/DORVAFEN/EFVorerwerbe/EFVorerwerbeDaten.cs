/*
 * Holds one item of kind Vorerwerbe: the Schenker by id and name, ZeitpunktZuwendung,
 * ArtBeziehung, nullable values and EntrichteteSteuer. The date and the relationship carry
 * data-element attributes, so their conversion runs through DataelementValueTypeConverter instead
 * of the default converters.
 */
namespace Torderel.DORVAFEN.EFVorerwerbe
{
	using System;
	using System.ComponentModel;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.Basis.Globals;
	using Torderel.Framework.Dataelements;

	/// <summary>
	/// Dataobjectklasse Vorerwerbe
	/// </summary>
	[Serializable]
	public sealed class EFVorerwerbeDaten : IEFVorerwerbeErfassungMaskenDaten
	{
		#region IEFVorerwerbeErfassungMaskenDaten Member

		public ArtGegenstand ArtGegenstand
		{
			get { return ArtGegenstand.VorerwerbeErbSchenk; }
		}

		public string Bezeichnung { get; set; }

		public int IdGegenstand { get; set; }

		public int IdRecSet { get; set; }

		public bool IsDirty { get; set; }

		public int IdSchenker { get; set; }

		public int IdAusVorgang { get; set; }

		public decimal? Steuerwert { get; set; }

		public decimal? SteuerwertVorerwerb { get; set; }

		public decimal? Verkehrswert { get; set; }

		public DateTime? DatAenderung { get; set; }

		/// <summary>
		/// The attribute numbers are used as given. Both attributed properties are non-nullable, so
		/// they always hold a value, even before anything is entered.
		/// </summary>
		[Dataelement(20010, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public DateTime ZeitpunktZuwendung { get; set; }

		[Dataelement(30057, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public BeziehungZuAnkerperson ArtBeziehung { get; set; }

		public decimal? Verbrauch13Abs1A { get; set; }

		public decimal? Verbrauch13Abs1B { get; set; }

		public decimal? Beg13aVermoegen { get; set; }

		public string BezGegenstand { get; set; }

		public string NameSchenker { get; set; }

		public decimal? EntrichteteSteuer { get; set; }

		public bool IsVorempfang { get; set; }

		#endregion

		/// <summary>
		/// ArtBeziehung starts at -1 cast to the enum, not 0. ZeitpunktZuwendung starts at today's
		/// date with time 00:00, taken when the object is built, and IdAusVorgang starts at -1 like
		/// the other ids.
		/// </summary>
		public EFVorerwerbeDaten()
		{
			IdGegenstand = -1;
			IdRecSet = -1;
			IsDirty = false;
			ArtBeziehung = (BeziehungZuAnkerperson) (-1);
			ZeitpunktZuwendung = DateTime.Today;
			IdAusVorgang = -1;
		}

		public static EFVorerwerbeDaten CreateCopy(EFVorerwerbeDaten value)
		{
			return DORVAFENObjectComparer.CreateCopy(value);
		}
	}
}
