/*
 * Holds one share in a company for the planning case: ids, label, country, legal form, tax and
 * market values, settlement payment, administrative-assets data, deduction figures, report fields
 * and an address block. Three read-only properties derive the amounts to apply. A present
 * Abfindungen value replaces the tax or market value. The favoured share is cut to zero by the
 * administrative-assets level, by a country other than Inland or by a positive settlement;
 * otherwise it is Steuerwert minus NettoVerwaltVerm. The constructor sets the defaults these
 * checks rely on, and copies are made through DORVAFENObjectComparer.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Ertragswertverfahren;

namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block A: Anteil an einer Gesellschaft.
    /// </summary>
    [Serializable]
    public sealed class EFBetriebDaten :
        IEFBetriebsvermoegenErfassungMaskenDaten
    {
        # region public members



        # region Properties

        /// <summary>
        /// Erfassung Begünstigtes Unternehmensvermögen. Ist dann gefüllt, wenn dieses Objekt abgeleitet aus 
        /// der Erfassung des Begünstigten Unternehmensvermögens erstellt wurde.
        /// </summary>
        public System.Nullable<int> IdBegUnternehmensvermoegen { get; set; }

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Betrieb; } }

        /// <summary>
        /// Id
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        /// Id in einem RecSet.
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// die Bezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Flag: Wurden die Daten des Gegenstands inzwischen verändert?
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Art Land.
        /// </summary>
        [Dataelement(30012, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtLand ArtLandBetrieb { get; set; }

        /// <summary>
        /// die Gesellschaftsform
        /// </summary>
        public ArtUnternehmen ArtGesellschaftsform { get; set; }

        /// <summary>
        /// Der Steuerwert.
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// Der berechnete Steuerwert.
        /// </summary>
        public decimal? SteuerwertBerechnet { get; set; }

        /// <summary>
        /// Der zur Bewertung verwendete Verkehrswert.
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Abfindung?
        /// </summary>
        public decimal? Abfindungen { get; set; }

        /// <summary>
        /// Art des verwalteten Vermögens über Grenze.
        /// </summary>
        [Dataelement(30013, "Torderel.DORVAFEN.DEProjectInventory", NullText = "", NullValue = ArtHoeheDesVerwaltVermoegens.Undefined, NullValueTypeName = "ArtHoeheDesVerwaltVermoegens")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        /// <summary>
        /// Höhe verwaltendes Vermögen.
        /// </summary>
        public decimal? NettoVerwaltVerm { get; set; }

        /// <summary>
        /// Ist der Anteil DBA steuerbefreit?
        /// </summary>
        public bool IsSteuerbefreitDBA { get; set; }

        /// <summary>
        /// Ist der Anteil begünstigt nach §13a?
        /// </summary>
        public bool IsBeguenstNach13a { get; set; }

        /// <summary>
        /// Id des verwendeten Bewertungsdaten bei Handerfassung.
        /// </summary>
        public int? IdBewertung { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Enthält der der Gesellschaftsvertrag Bestimmungen hinsichtlich der Abfindung?
        /// </summary>
        public bool IsGesellschaftsvertragEnthaeltBestimmungen { get; set; }

        /// <summary>
        /// Höhe des Vorwegabschlags.
        /// </summary>
        public decimal HoeheVorwegabschlag { get; set; }

        /// <summary>
        /// VorwegabschlagInProz
        /// </summary>
        public decimal VorwegabschlagInProz { get; set; }

        /// <summary>
        /// Begünstigtes Vermögen nach 13a
        /// </summary>
        public decimal? Beg13aVermoegen { get; set; }

        /// <summary>
        /// Wenn ein von Hand erfasster Wert für grobe Fahrlässigkeit erfasst, dann
        /// diesen hier für spätere Verwendung abspeichern.
        /// </summary>
        public decimal? Beg13aVermGHV { get; set; }

        /// <summary>
        /// Nullable so that a missing manual entry stays distinct from an entered 0; nothing in
        /// this class reads these two values.
        /// </summary>
        public decimal? Handerfasst20ProzGrenze { get; set; }
        public decimal? Handerfasst90ProzGrenze { get; set; }

        /// <summary>
        /// Any value in Abfindungen wins, even 0. With Abfindungen 50,000 and Steuerwert 80,000 the
        /// result is 50,000; with both Abfindungen and Steuerwert empty it is 0.
        /// </summary>
        public decimal AnzusetzenderSteuerwert
        {
            get
            {
                if (Abfindungen.HasValue)
                    return Abfindungen.Value;

                return Steuerwert.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Same rule as AnzusetzenderSteuerwert, applied to the market side: Abfindungen 0 gives 0,
        /// while Abfindungen empty and Verkehrswert 120,000 gives 120,000.
        /// </summary>
        public decimal AnzusetzenderVerkehrswert
        {
            get
            {
                if (Abfindungen.HasValue)
                    return Abfindungen.Value;

                return Verkehrswert.GetValueOrDefault();
            }
        }

        /// <summary>
        /// The checks run in this order, and each early return gives 0: administrative assets over
        /// the limit, any country other than Inland, then Abfindungen above 0. An Abfindungen of
        /// exactly 0 does not block the result here, although AnzusetzenderSteuerwert would return
        /// that 0. IsSteuerbefreitDBA and IsBeguenstNach13a are not read.
        /// </summary>
        public decimal AnteilBeguenstigt
        {
            get
            {
                decimal anteilSW = 0;

                // Sehr schlechte Gesellschaft - nichts ist hier begünstigt (§13b-171)
                if (ArtHoeheDesVerwaltVerm ==
                    ArtHoeheDesVerwaltVermoegens.Ab90)
                    return anteilSW;

                // Auslandsgesellschaft - nichts ist hier begünstigt (§13b-173)
                if (ArtLandBetrieb != ArtLand.Inland)
                    return anteilSW;

                // Abfindung gezahlt - nichts ist hier begünstigt (§13b-172)
                if (Abfindungen.HasValue && Abfindungen > 0)
                    return anteilSW;

                // Steuerbefreiung. Zwar werden Abfindung und GGH, schlechte Gesellschaft fertig berechnet, aber hinter
                // dem Hakchen verbirgt sich noch eine DBA Steuerbefreitung. DBA §13b-174
                if (Steuerwert.HasValue)
                    anteilSW = Steuerwert.Value - NettoVerwaltVerm.GetValueOrDefault();

                // Example: Steuerwert 1,000,000 and NettoVerwaltVerm 150,000 give 850,000; with
                // Steuerwert empty the result stays 0. The difference is not limited at zero, so a
                // NettoVerwaltVerm above Steuerwert returns a negative amount.
                return anteilSW;
            }
        }

        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFBetriebDaten()
        {
            // Ids and IdBewertung start at -1. New shares count as favoured under 13a and as
            // domestic, and ArtHoeheDesVerwaltVerm starts at Nein, the same value its Dataelement
            // attribute uses as its null value, so a fresh object passes the first two checks in
            // AnteilBeguenstigt.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            IdBewertung = -1;
            IsBeguenstNach13a = true;
            ArtLandBetrieb = ArtLand.Inland;
            ArtHoeheDesVerwaltVerm = ArtHoeheDesVerwaltVermoegens.Undefined;
            schuldenListe = new BindingList<EFBetriebsvermoegenSchuldenZeile>();
        }

        /// <summary>
        /// The debt lines of the share, created once with the object like those of the other
        /// asset kinds, so every call returns the same list.
        /// </summary>
        private readonly BindingList<EFBetriebsvermoegenSchuldenZeile> schuldenListe;
        public BindingList<EFBetriebsvermoegenSchuldenZeile> GetSchuldenListe()
        {
            return schuldenListe;
        }

        /// <summary>
        /// The input of the earnings-value form that belongs to this share.
        /// </summary>
        private IEFErtragswertMaskenDaten bewertungMaskenDaten;
        public void SetBewertungMaskenDaten(IEFErtragswertMaskenDaten bewertungMaskenDaten)
        {
            this.bewertungMaskenDaten = bewertungMaskenDaten;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts /value/.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns></returns>
        public static EFBetriebDaten CreateCopy(EFBetriebDaten value)
        {
            // Delegates copying to DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        # endregion

        #region "DB-Properties für den Bericht"

        /// <summary>
        /// Prüft, ob ein Wert in das Feld "Abfindung" eingetragen ist.
        /// </summary>
        /// <param name="abfindung">Abfindung.</param>
        /// <returns>True wenn Wert vorhanden ist, false falls leer.</returns>
        public static bool IsAbfindung(decimal? abfindung)
        {
            // Returns true for any present value, 0 included. This matches the test in the two
            // Anzusetzender properties rather than the above-zero test in AnteilBeguenstigt.
            return abfindung.HasValue;
        }

        /// <summary>
        /// In Zeile 1
        /// </summary>
        public decimal InlBetriebSw { get; set; }
        /// <summary>
        /// The row-one fields through NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw are plain
        /// settable values; this class never computes them, so they stay 0 or false until assigned.
        /// </summary>
        public decimal InlBetriebVw { get; set; }
        public decimal AbfindungBetriebSw { get; set; }
        public decimal AbfindungBetriebVw { get; set; }
        public decimal InlBetriebVerwaltVermBis20Sw { get; set; }
        public decimal InlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal InlBetriebVerwaltVermAb90Sw { get; set; }
        public bool IsBetriebInlandVerwaltVermKaSw { get; set; }
        public decimal InlBetriebVorwegabschlagBis20Sw { get; set; }
        public decimal InlBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
        public decimal NiBegFaehiges13aInlBetriebsVermKeinHaken13aSw { get; set; }
        public decimal NiBeg13aInlBetriebVerwaltVermBis20Sw { get; set; }
        public decimal NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

        /// <summary>
        /// In Zeile 2
        /// </summary>
        public decimal EuewrBetriebSw { get; set; }
        /// <summary>
        /// The row-two fields follow the same pattern: plain settable values with no logic here,
        /// defaulting to 0 or false.
        /// </summary>
        public decimal EuewrBetriebVw { get; set; }
        public decimal EuewrBetriebVerwaltVermBis20Sw { get; set; }
        public decimal EuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }
        public decimal EuewrBetriebVerwaltVermAb90Sw { get; set; }
        public bool IsBetriebEuewrVerwaltVermKaSw { get; set; }
        public decimal Beg13aEuewrBetriebSw { get; set; }
        public decimal BegDBAEuewrBetriebSw { get; set; }
        public decimal EuewrBetriebVorwegabschlagBis20Sw { get; set; }
        public decimal EuewrBetriebVorwegabschlagGr20BisKleiner90Sw { get; set; }
        public decimal NiBegFaehiges13aEuewrBetriebsVermKeinHaken13aSw { get; set; }
        public decimal NiBeg13aEuewrBetriebVerwaltVermBis20Sw { get; set; }
        public decimal NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { get; set; }

        /// <summary>
        /// In Zeile 3
        /// </summary>
        public decimal AuslBetriebSw { get; set; }
        /// <summary>
        /// Row three has no administrative-assets bands; like the rows above, these values are only
        /// stored, not derived.
        /// </summary>
        public decimal AuslBetriebVw { get; set; }
        public decimal BegDBAAuslBetriebSw { get; set; }

        #endregion

        #region "Adresse"

        /// <summary>
        /// Straße.
        /// </summary>
        public string StrasseHsnr { get; set; }

        /// <summary>
        /// PLZ.
        /// </summary>
        public string PLZ { get; set; }

        /// <summary>
        /// Ort.
        /// </summary>
        public string Ort { get; set; }

        /// <summary>
        /// Finanzamt.
        /// </summary>
        public string Finanzamt { get; set; }

        /// <summary>
        /// Steuernummer.
        /// </summary>
        public string Steuernummer { get; set; }
        #endregion
    }
}
