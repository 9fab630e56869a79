/*
 * Holds one entry-form record as plain settable properties, plus a kind marker that cannot be
 * changed. The constructor sets the ids to -1, the owner's share to 1/1, the relief flag to true
 * and both enum fields to their empty values, so a new record starts clean. Two static helpers sit
 * beside the properties: one copies a record through the shared copy helper, and the other formats
 * a numerator and denominator through Bruch. Neither helper reads or writes an instance, so only
 * callers keep AnteilEigentuemer in step with the two share counts.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
	/// <summary>
	/// (Changed/New): Projektbegleitende Inventur: 68203
	/// Neue Eigenschaft: IdBegUnternehmensvermoegen
	/// </summary> 
	[Serializable]
	public sealed class EFLandForstDaten : IEFLandForstErfassungMaskenDaten, IEFCommonData
	{
		#region Public Properties

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: IdBegUnternehmensvermoegen
		/// </summary> 
		public int? IdBegUnternehmensvermoegen { get; set; }


		/// <summary>
		/// The property has no setter, so it cannot be changed by assignment and every instance
		/// reports the same kind.
		/// </summary>
		public ArtGegenstand ArtGegenstand 
		{
			// The value is the same constant whatever the record holds.
			get { return ArtGegenstand.LandForst; }
		}

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Art des Landforst
		/// </summary>
		[Dataelement(30012, "Torderel.DORVAFEN.DEProjectInventory")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtLand ArtLand { get; set; }

		/// <summary>
		/// Strasse und Hausnummer
		/// </summary>
		public string StrasseHsnr { get; set; }

		/// <summary>
		/// PLZ
		/// </summary>
		public string PLZ { get; set; }

		/// <summary>
		/// Ort
		/// </summary>
		public string Ort { get; set; }

		/// <summary>
		/// Grundbuch- oder Katasterbezeichnung
		/// </summary>
		public string GrundbuchKatasterbezeichnung { get; set; }

		/// <summary>
		/// Finanzamt
		/// </summary>
		public string Finanzamt { get; set; }

		/// <summary>
		/// Steuernummer
		/// </summary>
		public string Steuernummer { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Steuwerwert
		/// </summary>
		public decimal? Steuerwert { get; set; }

		/// <summary>
		/// Wert des Wohnteiles
		/// </summary>
		public decimal? WertWohnteilBetriebswohnung { get; set; }

		/// <summary>
		/// Verkehrswert
		/// </summary>
		public decimal? Verkehrswert { get; set; }

		/// <summary>
		/// Anteil des Eigentuemers (Zaehler)
		/// </summary>
		public int AnteilEigentuemerZaehler { get; set; }

		/// <summary>
		/// Anteil des Eigentuemers (Nenner)
		/// </summary>
		public int AnteilEigentuemerNenner { get; set; }

		/// <summary>
		/// Anteil des Eigentuemers als string
		/// </summary>
		public string AnteilEigentuemer { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Ist IsBeguenstNach13a
		/// </summary> 
		public bool IsBeguenstNach13a { get; set; }

		/// <summary>
		/// Art der Gesellschaftsform
		/// </summary>
		public ArtUnternehmen ArtGesellschaftsform { get; set; }

		/// <summary>
		/// enthaelt der Gesellschaftsvertrag Bestimmungen
		/// </summary>
		public bool IsGesellschaftsvertragEnthaeltBestimmungen { get; set; }

		/// <summary>
		/// Hoehe des Vorwegabschlags
		/// </summary>
		public decimal HoeheVorwegabschlag { get; set; }

		/// <summary>
		/// Vorwegabschlag in Prozent
		/// </summary>
		public decimal VorwegabschlagInProz { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Beg13aVermGHV
		/// </summary> 
		public decimal? Beg13aVermGHV { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Beg13aVermoegen
		/// </summary> 
		public decimal? Beg13aVermoegen { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Handerfasst20ProzGrenze
		/// </summary>	
		public decimal? Handerfasst20ProzGrenze { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft: Handerfasst90ProzGrenze
		/// </summary>	
		public decimal? Handerfasst90ProzGrenze { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft für die Art der Hoehe des Verwaltungsvermoegens
		/// </summary> 
		[Dataelement(30013,
			"Torderel.DORVAFEN.DEProjectInventory",
			NullText = "",
			NullValue = ArtHoeheDesVerwaltVermoegens.Undefined,
			NullValueTypeName = "ArtHoeheDesVerwaltVermoegens")]
		[TypeConverter(typeof(DataelementValueTypeConverter))]
		public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

		/// <summary>
		/// (Changed/New): Projektbegleitende Inventur: 68203
		/// Neue Eigenschaft für NettoVerwaltVerm
		/// </summary> 
		public decimal? NettoVerwaltVerm { get; set; }

		/// <summary>
		/// IsSteuerbefreitDBA
		/// </summary>
		public bool IsSteuerbefreitDBA { get; set; }

		/// <summary>
		/// Aenderungsdatum
		/// </summary>
		public DateTime? DatAenderung { get; set; }

		/// <summary>
		/// Id des dazugehoerigen Gegenstandes
		/// </summary>
		public int IdGegenstand { get; set; }

		/// <summary>
		/// ID des RecordSet
		/// </summary>
		public int IdRecSet { get; set; }

		/// <summary>
		/// Bezeichnung
		/// </summary>
		public string Bezeichnung { get; set; }

		/// <summary>
		///	Mit Dirty gesetzt
		/// </summary>
		public bool IsDirty { get; set; }
		#endregion
	


		#region .ctor 
		/// <summary>
		/// Standard Ctor
		/// </summary>
		public EFLandForstDaten() 
		{
			// Both ids start at -1 rather than 0 and keep that value until a caller assigns real
			// ones.
			IdGegenstand = -1;
			IdRecSet = -1;

			// A new record starts with IsDirty false, and the code here never changes it; callers
			// must set it when they edit the record.
			IsDirty = false;

			// The relief flag starts true, so a new record counts as favoured until a caller
			// clears it.
			IsBeguenstNach13a = true;

			// ArtLand starts at KEIN instead of whatever the enum's zero value is.
			ArtLand = ArtLand.LandUndefined;
			// UNDEFINIERT is the NullValue declared in this property's Dataelement attribute, so a
			// new record starts in the state that attribute treats as null, shown as the empty
			// NullText.
			ArtHoeheDesVerwaltVerm = ArtHoeheDesVerwaltVermoegens.Undefined;
			// Numerator and denominator both start at 1, so a new record means the whole property
			// and the denominator is never zero by default. The constructor leaves
			// AnteilEigentuemer null, so the share string is empty until a caller fills it, for
			// example from GetAnteilEigentuemerAsString(1, 1).
			AnteilEigentuemerZaehler = 1;
			AnteilEigentuemerNenner = 1;
			schuldenListe = new BindingList<EFLandForstSchuldenZeile>();
		}
		#endregion

		#region Public methods

		/// <summary>
		/// The debt lines of the holding, created once with the record like those of the other
		/// asset kinds, so every call returns the same list.
		/// </summary>
		private readonly BindingList<EFLandForstSchuldenZeile> schuldenListe;
		public BindingList<EFLandForstSchuldenZeile> GetSchuldenListe()
		{
			return schuldenListe;
		}

		/// <summary>
		/// Erstellt 1:1 Kopie des EFLandForstDaten
		/// </summary>
		/// <param name="value">Datenbasis</param>
		/// <returns>Kopie der Datenbasis</returns>
		public static EFLandForstDaten CreateCopy(EFLandForstDaten value)
		{
			// Passes the record to the shared generic copy helper, typed to this class, and
			// returns that helper's result unchanged. How deep the copy goes and what happens with
			// a null argument are left to that helper.
			return Basis.DORVAFENObjectComparer.CreateCopy<EFLandForstDaten>(value);
		}

		/// <summary>
		/// (ERXGUI-904) Liefert einen aus Zähler und Nenner zusammengesetzten String zurück
		/// </summary>
		/// <param name="zaehler">Der Zähler</param>
		/// <param name="nenner">Der Nenner</param>
		/// <returns>Der Bruch aus Zähler und Nenner als String</returns>
		public static string GetAnteilEigentuemerAsString( int zaehler, int nenner )
		{
			// Uses only the two arguments, not the instance's numerator and denominator, so
			// callers pass AnteilEigentuemerZaehler and AnteilEigentuemerNenner themselves. The
			// text format, and what happens when the denominator is zero, are left to
			// Bruch.ToString.
			return new Basis.Bruch( zaehler, nenner ).ToString();
		}
		#endregion
	}
}
