/*
 * Holds one listed-share holding with the debts assigned to it. EFNotierteAnteileDaten keeps
 * country, values, quantity, quoted price, premium, favoured-status flags, administrative-assets
 * data and deduction figures, and it owns a bindable list of EFNotierteAnteileSchuldenZeile rows.
 * The debt total is not stored: each read of SchuldenSummeVerkehrswert wraps every row with its
 * parent and hands the list, with the holding's country, to EFSchuldenBerechnung. Both classes
 * start their ids at -1 and copy through DORVAFENObjectComparer.
 */
using System;
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.EFSchulden;

namespace Torderel.DORVAFEN.EFNotierteAnteile
{
    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block Notierte Anteile.
    /// </summary>
    [Serializable]
    public sealed class EFNotierteAnteileDaten :
        IEFNotierteAnteileErfassungMaskenDaten
    {
        #region Felder
        /// <summary>
        /// Readonly and assigned only in the constructor, so the list object stays the same for the
        /// lifetime of the holding; rows are added and removed through the reference that
        /// GetSchuldenListe returns.
        /// </summary>
        private readonly BindingList<EFNotierteAnteileSchuldenZeile> schuldenListe;
        #endregion

        # region public members

        /// <summary>
        /// Erfassung Begünstigtes Unternehmensvermögen. Ist dann gefüllt, wenn dieses Objekt abgeleitet aus 
        /// der Erfassung des Begünstigten Unternehmensvermögens erstellt wurde.
        /// </summary>
        public System.Nullable<int> IdBegUnternehmensvermoegen { get; set; }

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.NoAntKapitalGesellschaften; } }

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
        public ArtLand ArtLandNotierteAnteile { get; set; }

        /// <summary>
        /// der Steuerwert
        /// </summary>        
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// der Verkehrswert
        /// </summary>        
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// die Anzahl der Wertpapiere
        /// </summary>        
        public decimal? Anzahl { get; set; }

        /// <summary>
        /// der Börsenkurs bzgl. Nennwert
        /// </summary>        
        public decimal? BoersenkursNennwert { get; set; }

        /// <summary>
        /// der Paketzuschlag
        /// </summary>        
        public decimal? Paketzuschlag { get; set; }

        /// <summary>
        /// Werden die Börsenwertpapiere gemäß den Vorschriften des BewG
        /// (Betriebsvermögenvergleichswert gemäß § 11 Abs. 2 i.V.m. §12 Abs. 2 BewG)
        /// ermittelt?
        /// </summary>
        public bool IsErmittlungNachBewG { get; set; }

        /// <summary>
        /// Ist nach §13b begünstigt?
        /// </summary>
        public bool IsBeguenstNach13b { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>        
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Art der Höhe des verwendeten Vermögens über Grenze.
        /// </summary>
        [Dataelement(30013, "Torderel.DORVAFEN.DEProjectInventory", NullText = "", NullValue = ArtHoeheDesVerwaltVermoegens.Undefined, NullValueTypeName = "ArtHoeheDesVerwaltVermoegens")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        /// <summary>
        /// Höhe verwaltendes Vermögen.
        /// </summary>
        public decimal? NettoVerwaltVerm { get; set; }

        /// <summary>
        /// Enthält der Gesellschaftsvertrag Bestimmungen?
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
        /// Nullable so that a missing manual entry stays distinct from 0; nothing in this class
        /// reads these two values.
        /// </summary>
        public decimal? Handerfasst20ProzGrenze { get; set; }
        public decimal? Handerfasst90ProzGrenze { get; set; }

        
        /// <summary>
        /// Recomputed on every read by running ErmittleSchuldenZuNotierteAnteile over the whole
        /// debt list, so repeated reads in a loop repeat the full calculation. With an empty list,
        /// the result comes from EFSchuldenBerechnung called with no rows.
        /// </summary>
        public decimal? SchuldenSummeVerkehrswert
        {
            get
            {
                return ErmittleSchuldenZuNotierteAnteile(this).SummeSchuldVerkehrswert;
            }
        }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFNotierteAnteileDaten()
        {
            // The list has to be created here because the field is readonly; every later read of
            // SchuldenSummeVerkehrswert iterates over it.
            schuldenListe = new BindingList<EFNotierteAnteileSchuldenZeile>();

            // ArtHoeheDesVerwaltVerm is not set here, so it keeps the enum's default value,
            // whereas EFBetriebDaten sets Nein explicitly. New holdings start as domestic and as
            // not favoured under 13b.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            IsBeguenstNach13b = false;
            ArtLandNotierteAnteile = ArtLand.Inland;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFNotierteAnteileDaten CreateCopy(EFNotierteAnteileDaten value)
        {
            // Delegates copying to DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        /// <summary>
        /// Schneidet einen Snap der SchuldenListe in bereichsübergreifenden Datenstrukturen von diesem Bereich aus hinüber.
        /// </summary>
        /// <returns>Die Liste der Schuldenzeilen des Vermögensteils.</returns>
        public BindingList<EFNotierteAnteileSchuldenZeile> GetSchuldenListe()
        {
            // Returns the live list, not a copy: callers that add, remove or edit rows change this
            // holding, and BindingList raises ListChanged for bound controls.
            return schuldenListe;
        }        

        /// <summary>
        /// Ermittelt die zugeordneten Schulden zu diesem NotierteAnteile.
        /// </summary>
        /// <param name="gegenstand">NotierteAnteile.</param>
        /// <returns>Die Summen der zugeordneten Schulden. Immer mit Wert im Result.</returns>
        public static Srv.Business.SummeGgstZugeordneteSchulden ErmittleSchuldenZuNotierteAnteile(EFNotierteAnteileDaten gegenstand)
        {
            // Checks gegenstand with Guard.ArgumentNotNull before the debt list is read.
            Guard.ArgumentNotNull(gegenstand, "notierteAnteile");

            var listSchuldenMitParentInfo = new System.Collections.Generic.List<EFSchuldenDatenMitParentInfo>();
            foreach (var zeileNotierteAnteile in gegenstand.GetSchuldenListe())
            {
                // Each row is wrapped together with its parent holding, and empty tax or market
                // values are passed on as 0. For example, a row with Steuerwert empty and
                // Verkehrswert 12,000 enters as 0 and 12,000.
                var zeileSchuldenDaten = new EFSchuldenDatenMitParentInfo(zeileNotierteAnteile, gegenstand)
                {
                    Steuerwert = zeileNotierteAnteile.Steuerwert.GetValueOrDefault(),
                    Verkehrswert = zeileNotierteAnteile.Verkehrswert.GetValueOrDefault()
                };
                listSchuldenMitParentInfo.Add(zeileSchuldenDaten);
            }

            // Die zugeordneten Schulden mit Verkehrswerten an den KuerzungsSockel übergeben
            var summeGgtZugeordneteSchulden = EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden(
                listSchuldenMitParentInfo, gegenstand.ArtLandNotierteAnteile, false, false);
            
            // The result object comes from EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden,
            // called with the holding's ArtLandNotierteAnteile and both flags set to false;
            // SchuldenSummeVerkehrswert reads its SummeSchuldVerkehrswert.
            return summeGgtZugeordneteSchulden;
        }
    }

    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block Notierte Anteile – Schulden.
    /// </summary>
    [Serializable]
    public sealed class EFNotierteAnteileSchuldenZeile :
        IEFNotierteAnteileSchuldenZeile
    {
        # region public members

        # region Properties
        /// <summary>
        /// Fixed category NotierteAnteileSchulden, computed on each read, so a debt row reports
        /// this category rather than NotierteAnteile.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.Schuld; } }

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
        /// der Steuerwert
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// der Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// die Beschreibung der Schulden
        /// </summary>
        public string BeschreibungSchulden { get; set; }

        /// <summary>
        /// der Gläubiger
        /// </summary>
        public string Glaeubiger { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFNotierteAnteileSchuldenZeile()
        {
            // Ids start at -1 rather than 0; setting IsDirty to false repeats its default.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFNotierteAnteileSchuldenZeile CreateCopy(EFNotierteAnteileSchuldenZeile value)
        {
            // Copying is done by DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        # endregion
    }
}
