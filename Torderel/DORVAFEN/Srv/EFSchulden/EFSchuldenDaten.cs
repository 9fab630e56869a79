/*
 * Holds one debt as entered, with its values, creditor, description, share and the parts that fall
 * on residential or non-agricultural use, and is marked serialisable. The CreateCopy overloads
 * turn the debt rows kept under listed shares, other physical assets, usage shares or property
 * into this standalone form, or duplicate an existing instance through DORVAFENObjectComparer. Each row
 * copy starts from the parameterless constructor and sets the ids, name, values, description,
 * creditor and change date (a property's debt row also its share and parts), so every other field
 * keeps its constructor default.
 */
using System;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;
using Torderel.DORVAFEN.EFGrundvermoegen;
using Torderel.DORVAFEN.EFNotierteAnteile;
using Torderel.DORVAFEN.EFNiNoAnt;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    /// <summary>
    /// Schuld
    /// </summary>
    [Serializable]
    public sealed class EFSchuldenDaten : IEFSchuldenErfassungMaskenDaten, IEFCommonData
    {
        //-----------------------------------------
        // statische Eigenschaften
        //-----------------------------------------

        /// <summary>
        /// Art des Gegenstandes
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            // Always Schulden, the same kind that EFSchuldenDatenMitParentInfo reports.
            get { return ArtGegenstand.Schuld; }
        }

        //-----------------------------------------
        // Eigenschaften 
        //-----------------------------------------

        /// <summary>
        /// Id
        /// </summary>
        public Int32 IdGegenstand { get; set; }

        /// <summary>
        /// IdRecSet
        /// </summary>
        public Int32 IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung
        /// </summary>
        public String Bezeichnung { get; set; }

        /// <summary>
        /// IsDirty
        /// </summary>
        public Boolean IsDirty { get; set; }

        /// <summary>
        /// Steuerwert
        /// </summary>
        public Decimal? Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public Decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Beschreibung
        /// </summary>
        public String Beschreibung { get; set; }

        /// <summary>
        /// Glaeubiger
        /// </summary>
        public String Glaeubiger { get; set; }

        /// <summary>
        /// Datum der letzten Änderung des Datensatzes
        /// </summary>
        public DateTime? DatAenderung { get; set; }
        
        /// <summary>
        /// Anteil (Zähler) an der Forderung
        /// </summary>
        public Int32 AnteilZaehler { get; set; }

        /// <summary>
        /// Anteil (Nenner) an der Forderung
        /// </summary>
        public Int32 AnteilNenner { get; set; }

        /// <summary>
        /// Davon Wohnteil
        /// </summary>
        public Decimal? WohnteilLufBetriebswohnungSchuld { get; set; }

        /// <summary>
        /// Davon Nichtland
        /// </summary>
        public Decimal? SchuldAufNichtLandForst { get; set; }

        /// <summary>
        /// Davon Wohneigentum vermietet
        /// </summary>
        public Decimal? DavonWohnVermietet { get; set; }

        /// <summary>
        /// Davon Betriebswohnung vermietet
        /// </summary>
        public Decimal? DavonBV { get; set; }
        
        /// <summary>
        /// Konstruktor ohne Parameter
        /// </summary>
        public EFSchuldenDaten()
        {
            // Ids start at -1 instead of the default 0, and IsDirty is set to false explicitly.
            // AnteilZaehler and AnteilNenner stay 0, and every nullable value, DatAenderung
            // included, stays null until set. The row copies below rely on this constructor for
            // the fields they do not map.
            this.IdGegenstand = -1;
            this.IdRecSet = -1;
            this.IsDirty = false;
        }

        /// <summary>
        /// Erzeugt eine Kopie von value
        /// 
        /// Verwendung:
        /// Wird usus.-seitig u.a. auch im Bereich der Übergabe von Daten durch die DORVAFEN-Masken an den DORVAFEN-Server
        /// verwendet, insbesondere um Aktualisierungen mit alten Daten zu verhindern/gezielt zu verwalten.
        /// </summary>
        /// <param name="value">zu kopierendes Objekt</param>
        /// <returns>kopiertes Objekt</returns>
        public static EFSchuldenDaten CreateCopy(EFSchuldenDaten value)
        {
            // Unlike the row overloads, this one runs no Guard check itself and copies through
            // DORVAFENObjectComparer.CreateCopy. Which fields are duplicated, and what happens on null,
            // depend on that helper.
            return Torderel.DORVAFEN.Basis.DORVAFENObjectComparer.CreateCopy(value);
        }

        /// <summary>
        /// Erzeugt eine Kopie von value
        /// 
        /// Verwendung:
        /// Bestimmte Vermögensarten streuen zur Vereinfachung/organisatorischen Gläubiger in Gegenstände, bei denen sie aber kein Verwaltungsvermögen sind.
        /// Diese Schulden kommen über EFNiNoAntDaten, EFAndKoerperlGegenstaendeDaten oder EFNotierteAnteileDaten rein, weil sie mit dieser Vermögensart assoziiert sind.
        /// Da die Vermögensarten abweichende Schuldenmethoden haben ist ein Wechsel zu diesen zum Erzeugen einer Kopie wegen Unterschieden in der jeweiligen gm_access-Implementierung nicht empfehlenswert.
        /// </summary>
        /// <param name="value">zu kopierendes Objekt</param>
        /// <returns>kopiertes Objekt</returns>
        public static EFSchuldenDaten CreateCopy(EFNiNoAntSchuldenZeile value)
        {
            // A null row is rejected before any field is read.
            Guard.ArgumentNotNull(value, "value");

            // Only the fields listed here come from the row. AnteilZaehler, AnteilNenner,
            // WohnteilLufBetriebswohnungSchuld, SchuldAufNichtLandForst, DavonWohnVermietet and
            // DavonBV keep the constructor defaults, so the copy carries a share of 0 over 0 and
            // no Davon parts. Steuerwert and Verkehrswert are taken as they are, null included.
            return new EFSchuldenDaten()
            {
                IdGegenstand = value.IdGegenstand,
                IdRecSet = value.IdRecSet,
                Bezeichnung = value.Bezeichnung,
                Steuerwert = value.Steuerwert,
                Verkehrswert = value.Verkehrswert,
                // Forderung
                Beschreibung = value.Beschreibung,
                Glaeubiger = value.Glaeubiger,
                DatAenderung = value.DatAenderung,
            };
        }

        /// <summary>
        /// Erzeugt eine Kopie von value
        /// 
        /// Verwendung:
        /// Bestimmte Vermögensarten streuen zur Vereinfachung/organisatorischen Gläubiger in Gegenstände, bei denen sie aber kein Verwaltungsvermögen sind.
        /// Diese Schulden kommen über EFNiNoAntDaten, EFAndKoerperlGegenstaendeDaten oder EFNotierteAnteileDaten rein, weil sie mit dieser Vermögensart assoziiert sind.
        /// Da die Vermögensarten abweichende Schuldenmethoden haben ist ein Wechsel zu diesen zum Erzeugen einer Kopie wegen Unterschieden in der jeweiligen gm_access-Implementierung nicht empfehlenswert.
        /// </summary>
        /// <param name="value">zu kopierendes Objekt</param>
        /// <returns>kopiertes Objekt</returns>
        public static EFSchuldenDaten CreateCopy(EFNotierteAnteileSchuldenZeile value)
        {
            Guard.ArgumentNotNull(value, "value");

            // The description comes from BeschreibungSchulden here. Each row type names its
            // description property differently, so every overload maps it by hand rather than
            // sharing one copy routine.
            return new EFSchuldenDaten()
            {
                IdGegenstand = value.IdGegenstand,
                IdRecSet = value.IdRecSet,
                Bezeichnung = value.Bezeichnung,
                Steuerwert = value.Steuerwert,
                Verkehrswert = value.Verkehrswert,
                // Forderung
                Beschreibung = value.BeschreibungSchulden,
                Glaeubiger = value.Glaeubiger,
                DatAenderung = value.DatAenderung,
            };
        }

        /// <summary>
        /// Erzeugt eine Kopie von value
        /// 
        /// Verwendung:
        /// Bestimmte Vermögensarten streuen zur Vereinfachung/organisatorischen Gläubiger in Gegenstände, bei denen sie aber kein Verwaltungsvermögen sind.
        /// Diese Schulden kommen über EFNiNoAntDaten, EFAndKoerperlGegenstaendeDaten oder EFNotierteAnteileDaten rein, weil sie mit dieser Vermögensart assoziiert sind.
        /// Da die Vermögensarten abweichende Schuldenmethoden haben ist ein Wechsel zu diesen zum Erzeugen einer Kopie wegen Unterschieden in der jeweiligen gm_access-Implementierung nicht empfehlenswert.
        /// </summary>
        /// <param name="value">zu kopierendes Objekt</param>
        /// <returns>kopiertes Objekt</returns>
        public static EFSchuldenDaten CreateCopy(EFAndKoerperlGegenstaendeSchuldenZeile value)
        {
            Guard.ArgumentNotNull(value, "value");

            // Maps BeschreibungSchuld to Beschreibung. The ids from the row replace the -1 set by
            // the constructor.
            return new EFSchuldenDaten()
            {
                IdGegenstand = value.IdGegenstand,
                IdRecSet = value.IdRecSet,
                Bezeichnung = value.Bezeichnung,
                Steuerwert = value.Steuerwert,
                Verkehrswert = value.Verkehrswert,
                // Forderung
                Beschreibung = value.BeschreibungSchuld,
                Glaeubiger = value.Glaeubiger,
                DatAenderung = value.DatAenderung,
            };
        }

        /// <summary>
        /// Erzeugt eine Kopie von value
        /// 
        /// Verwendung:
        /// Bestimmte Vermögensarten streuen zur Vereinfachung/organisatorischen Gläubiger in Gegenstände, bei denen sie aber kein Verwaltungsvermögen sind.
        /// Diese Schulden kommen über EFNiNoAntDaten, EFAndKoerperlGegenstaendeDaten oder EFNotierteAnteileDaten rein, weil sie mit dieser Vermögensart assoziiert sind.
        /// Da die Vermögensarten abweichende Schuldenmethoden haben ist ein Wechsel zu diesen zum Erzeugen einer Kopie wegen Unterschieden in der jeweiligen gm_access-Implementierung nicht empfehlenswert.
        /// </summary>
        /// <param name="value">zu kopierendes Objekt</param>
        /// <returns>kopiertes Objekt</returns>
        public static EFSchuldenDaten CreateCopy(EFGrundvermoegenSchuldenZeile value)
        {
            Guard.ArgumentNotNull(value, "value");

            // As for other physical assets, plus the row's share and its residential and business
            // parts. DatAenderung is taken over from the row, not set to the time of copying.
            return new EFSchuldenDaten()
            {
                IdGegenstand = value.IdGegenstand,
                IdRecSet = value.IdRecSet,
                Bezeichnung = value.Bezeichnung,
                Steuerwert = value.Steuerwert,
                Verkehrswert = value.Verkehrswert,
                // Forderung
                Beschreibung = value.BeschreibungSchuld,
                Glaeubiger = value.Glaeubiger,
                DatAenderung = value.DatAenderung,
                AnteilZaehler = value.AnteilZaehlerSchuld.GetValueOrDefault(),
                AnteilNenner = value.AnteilNennerSchuld.GetValueOrDefault(),
                DavonWohnVermietet = value.DavonWohnzweckeSchuld,
                DavonBV = value.DavonBetriebsvermoegenSchuld,
            };
        }
    }
}
