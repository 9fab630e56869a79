/*
 * Holds one captured other tangible item: its tax and market value, a tax-exemption text and its
 * kind, plus a BindingList of the debt rows tied to it. ErmittleSchuldenZuAndKoerperlGegenstaende
 * wraps each row in an EFSchuldenDatenMitParentInfo that also carries the item, turning null
 * amounts into 0. It then passes that list to
 * EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden, and SchuldenSummeVerkehrswert reads the
 * market-value sum from the result. The second class is the debt row type, with a description and
 * a creditor.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.EFSchulden;
using Torderel.DORVAFEN.EFAllgemein;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Torderel.Framework.Dataelements;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Srv.Business;

namespace Torderel.DORVAFEN.EFAndKoerperlGegenstaende
{
    /// <summary>
    /// Businessklasse für den Gegenstand "Andere Körperliche Gegenstände"
    /// </summary>
    [Serializable()]
    public sealed class EFAndKoerperlGegenstaendeDaten : IEFAndKoerperlGegenstaendeErfassungMaskenDaten, IEFCommonData
    {

        /// <summary>
        /// Schulden Liste des Ggst. dient für dem Gruppierungseintrag für die GridView
        /// </summary>
        private readonly BindingList<EFAndKoerperlGegenstaendeSchuldenZeile> schuldenListe = 
            new BindingList<EFAndKoerperlGegenstaendeSchuldenZeile>();

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand 
        {
            get
            {
                // Returns a constant per class; the debt rows of this item report a kind of their
                // own.
                return ArtGegenstand.AndKoerperlGegenstaende;
            }
        }

        /// <summary>
        /// Eindeutige Id der Gegenstands in der DB
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        /// Eindeutige Id des Datensatzes in der DB
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung des Datensatzes
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Datensatz hat sich geändert
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Steuerwert
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Steuerbefreit mit 
        /// </summary>
        public string SteuerbefreitMit { get; set; }

        /// <summary>
        /// Art des Gegenstands 
        /// </summary>
        [Dataelement(30033, "Torderel.DORVAFEN.DEProjectInventory")]
        [TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtDesGegenstandsPara13 ArtDesGegenstands { get; set; }

        /// <summary>
        /// Änderungszeitpunkt
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Gibt die SummeSchuldVerkehrswert nach BewG 2008 Ggst 35 zurück
        /// </summary>
        public decimal? SchuldenSummeVerkehrswert
        {
            get
            {
                // Recomputed on every read by a full pass over the debt list, with no cached
                // result. It therefore reflects any rows added, removed or changed since the last
                // read.
                return ErmittleSchuldenZuAndKoerperlGegenstaende(this).SummeSchuldVerkehrswert;
            }
        }
        
        /// <summary>
        /// Default Kostruktor
        /// </summary>
        public EFAndKoerperlGegenstaendeDaten()
        {
            // Ids start at -1 and IsDirty starts false.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            // ArtDesGegenstands starts at Nicht and SteuerbefreitMit at the text "0 %", so a new
            // item carries these values instead of empty ones. Steuerwert and Verkehrswert stay
            // null.
            ArtDesGegenstands = ArtDesGegenstandsPara13.AndereBeweglicheKoerperlicheGegenstaende;
            SteuerbefreitMit = "0 %";
        }

        /// <summary>
        /// CreateCopy-Methode
        /// </summary>
        /// <param name="value">zu kopierende Instanz</param>
        /// <returns>Kopie der Instanz</returns>
        public static EFAndKoerperlGegenstaendeDaten CreateCopy(EFAndKoerperlGegenstaendeDaten value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        /// <summary>
        /// Liefert die BindingList der Schulden des Ggst. Darstellung im Grid
        /// </summary>
        /// <returns>BindingList mit Schulden</returns>
        public BindingList<EFAndKoerperlGegenstaendeSchuldenZeile> GetSchuldenListe()
        {
            // Returns the one list created with the instance, not a copy. Rows a caller adds or
            // removes here change what the debt sum sees on its next read.
            return schuldenListe;
        }

        /// <summary>
        /// Zuweisung der Schulden zu einem Ggst.
        /// </summary>
        /// <param name="gegenstand"> Gegenstand an dem die Schulden beinhaltet sind </param>
        /// <returns>liste aller über den Gegenstands relevanten Schulden</returns>
        public static SummeGgstZugeordneteSchulden ErmittleSchuldenZuAndKoerperlGegenstaende(EFAndKoerperlGegenstaendeDaten gegenstand)
        {
            // The Guard check runs before the item's debt list is read.
            Guard.ArgumentNotNull(gegenstand, "notierteAnteile");

            // A new list is built on every call, so the item's own rows are never handed to the
            // sum calculation directly.
            var schuldenListe = new List<EFSchuldenDatenMitParentInfo>();

            foreach (var schuld in gegenstand.GetSchuldenListe())
            {
                // Each row is wrapped together with its parent item, and GetValueOrDefault turns a
                // null amount into 0. For example, a row with Steuerwert 500 and Verkehrswert null
                // enters the calculation as 500 and 0.
                var tempSchulden = new EFSchuldenDatenMitParentInfo(schuld, gegenstand)
                {
                    Steuerwert = schuld.Steuerwert.GetValueOrDefault(),
                    Verkehrswert = schuld.Verkehrswert.GetValueOrDefault()
                };

                schuldenListe.Add(tempSchulden);
            }

            // The sum is always taken with ArtLand.BrD and two false flags, the same for every
            // item of this kind. An item with no debt rows passes an empty list.
            return EFSchuldenBerechnung.ErmittleSummenZugeordneteSchulden(
                schuldenListe, ArtLand.Inland, false, false);
        }
    }

    /// <summary>
    /// Businessklasse für "Andere Körperliche Gegenstände" - Schulden Zeile für die Businesslogik
    /// </summary>
    [Serializable()]
    public sealed class EFAndKoerperlGegenstaendeSchuldenZeile: IEFAndKoerperlGegenstaendeSchuldenZeile, IEFCommonData
    {
        /// <summary>
        /// Art des Gegenstands 
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            get
            {
                // Returns the same constant on every read, so each debt row reports
                // AndereKoerperlGegenstaendeSchuld, a kind apart from that of its parent item.
                return ArtGegenstand.Schuld;
            }
        }

        /// <summary>
        /// Eindeutige Id der Gegenstands in der DB
        /// </summary>
        public int IdGegenstand { get; set; }

        /// <summary>
        /// Eindeutige Id des Datensatzes in der DB
        /// </summary>
        public int IdRecSet { get; set; }

        /// <summary>
        /// Bezeichnung des Datensatzes
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Datensatz hat sich geändert
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Steuerwert
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Schulden/Lasten
        /// </summary>
        public string BeschreibungSchuld { get; set; }

        /// <summary>
        /// Gläubiger
        /// </summary>
        public string Glaeubiger { get; set; }

        /// <summary>
        /// Änderungszeitpunkt
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Default Kostruktor
        /// </summary>
        public EFAndKoerperlGegenstaendeSchuldenZeile()
        {
            // Ids start at -1 and IsDirty starts false; the amounts, texts and change time stay
            // null.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        /// <summary>
        /// CreateCopy-Methode
        /// </summary>
        /// <param name="value">zu kopierende Instanz</param>
        /// <returns>Kopie der Instanz</returns>
        public static EFAndKoerperlGegenstaendeSchuldenZeile CreateCopy(EFAndKoerperlGegenstaendeSchuldenZeile value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
    }
}
