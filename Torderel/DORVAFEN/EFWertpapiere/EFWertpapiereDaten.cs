/*
 * Holds a securities item and its companion discount-paper valuation data. EFWertpapiereDaten
 * carries country, kind, quantity, nominal value, accrued interest, a fractional share given as
 * numerator and denominator, and tax and market values. It owns one private EFDiskontpapiereDaten,
 * which is created empty in the constructor and exchanged only through the get and set methods.
 * Both classes start their ids at -1 and copy through DORVAFENObjectComparer, and a static helper turns
 * a numerator and denominator into text through Basis.Bruch.
 */
using System;
using Torderel.Framework.Dataelements;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFWertpapiere
{
    /// <summary>
    /// EFDiskontpapierDaten.
    /// </summary>
    [Serializable]
    public sealed class EFDiskontpapiereDaten :
        IEFDiskontpapiereDaten
    {
        /// <summary>
        /// Flag: Wurden die Daten des Gegenstands inzwischen verändert?
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Id der Bewertung bei HE
        /// </summary>
        public int? IdBewertung { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Ausgabewert gemäß BewG.
        /// </summary>
        public decimal? Ausgabewert { get; set; }

        /// <summary>
        /// Emissionsrendite zum Zeitpunkt der Ausgabe.
        /// </summary>
        public decimal? Emissionsrendite { get; set; }

        /// <summary>
        /// Anzahl Jahre.
        /// </summary>
        public short? AnzahlJahre { get; set; }

        /// <summary>
        /// Anzahl Monate.
        /// </summary>
        public short? AnzahlMonate { get; set; }

        /// <summary>
        /// Anzahl Tage.
        /// </summary>
        public short? AnzahlTage { get; set; }


        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFDiskontpapiereDaten()
        {
            // IdBewertung starts at -1 rather than null, even though the property is nullable;
            // setting IsDirty to false repeats its default.
            IdBewertung = -1;
            IsDirty = false;
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFDiskontpapiereDaten CreateCopy(EFDiskontpapiereDaten value)
        {
            // Copying is left to DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

    }

    /// <summary>
    /// Begünstigungsfähiges Vermögen, Block F: Wertpapiere, Auslandsbeteiligungen.
    /// </summary>
    [Serializable]
    public sealed class EFWertpapiereDaten :
        IEFWertpapiereErfassungMaskenDaten
    {
        # region public members

        # region Properties
        /// <summary>
        /// Fixed category WertpapiereAuslandsbeteiligungen, computed on each read.
        /// </summary>
        public ArtGegenstand ArtGegenstand { get { return ArtGegenstand.SonstigeWertpapiere; } }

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
        /// die Art des Landes (ArtLandOhneEUEWR)
        /// </summary>
        public ArtLandOhneEUEWR ArtLandWertpapiere { get; set; }

        /// <summary>
        /// Ist als Ausnahme eine Bewertung des Anteilseigners als Vermögen nach 
        /// dem BewG erforderlich?
        /// Diese Anwendungsvorschrift liegt vor, wenn die Beteiligung an einer 
        /// Kapitalgesellschaft zwar unmittelbar den Schwellenwert (△25 vom 
        /// Hundert des Grund- oder Stammkapitals) nicht erreicht, jedoch mit 
        /// mittelbar zuzurechnenden Anteilen aufgrund einer bestehenden einfachen 
        /// Mehrheitsbeteiligung des Anteilseigners am Betrieb der Gesellschaft an 
        /// einem oder mehreren anderen Betrieben (Personengesellschaften, 
        /// Kapitalgesellschaften) den nach § 97 Absatz 1a BewG maßgebenden 
        /// Schwellenwert jedoch erreicht.
        /// </summary>
        public short IsBewertBewG { get; set; }

        /// <summary>
        /// Anzahl 
        /// </summary>
        public decimal? Anzahl { get; set; }

        /// <summary>
        /// Nennwert.
        /// </summary>
        public decimal? Nennwert { get; set; }

        /// <summary>
        /// Stueckzins.
        /// </summary>
        public decimal? Stueckzins { get; set; }

        /// <summary>
        /// Zaehler
        /// </summary>
        public int? Zaehler { get; set; }

        /// <summary>
        /// Nenner
        /// </summary>
        public int? Nenner { get; set; }

        /// <summary>
        /// Anteiliges Eigentum.
        /// </summary>
        public string AnteiligesEigentum { get; set; }

        /// <summary>
        /// Der Steuerwert.
        /// </summary>
        public decimal? Steuerwert { get; set; }

        /// <summary>
        /// Der Verkehrswert.
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Id in der Erfassung des Bewertungsdatensatzes bei Diskontpapieren (Handerfasst).
        /// </summary>
        public int? IdBewertung { get; set; }

        /// <summary>
        /// die Art des Wertpapiers
        /// </summary>
        [Dataelement(30017, "Torderel.DORVAFEN.DEProjectInventory")]
        [System.ComponentModel.TypeConverter(typeof(DataelementValueTypeConverter))]
        public ArtWertpapier ArtWertpapiere { get; set; }

        /// <summary>
        /// Änderungsdatum
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Nur angezeigt, wenn Wertpapiertyp <> Diskontpapier.
        /// Wenn Typ = Diskontpapier, dann Wert aus Diskontpapier-Sätzen erholen.
        /// </summary>
        private EFDiskontpapiereDaten BewertungMaskenDaten { get; set; }
        # endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public EFWertpapiereDaten()
        {
            // Defaults are ids at -1, country Deutschland, kind Inventargeist and a share of 1
            // over 1, so the whole item counts as held until other values are entered.
            IdGegenstand = -1;
            IdRecSet = -1;
            IdBewertung = -1;
            ArtLandWertpapiere = ArtLandOhneEUEWR.Inland;
            ArtWertpapiere = ArtWertpapier.Diskontpapiere;
            Zaehler = 1;
            Nenner = 1;

            IsDirty = false;
            // Creating the discount data here means GetBewertungMaskenDaten returns an object on a
            // fresh instance; only SetBewertungMaskenDaten can replace it later, and it can
            // replace it with null.
            BewertungMaskenDaten = new EFDiskontpapiereDaten();
        }

        /// <summary>
        /// Liefert eine tiefe Kopie des Quellobjekts.
        /// </summary>
        /// <param name="value">Quellobjekt.</param>
        /// <returns>Tiefe Kopie, </returns>
        public static EFWertpapiereDaten CreateCopy(EFWertpapiereDaten value)
        {
            // Delegates to DORVAFENObjectComparer.CreateCopy.
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        /// <summary>
        /// Returns the stored instance itself, not a copy, so changes made through the returned
        /// interface change this object's valuation data.
        /// </summary>
        public IEFDiskontpapiereDaten GetBewertungMaskenDaten()
        {
            return BewertungMaskenDaten;
        }

        public void SetBewertungMaskenDaten(IEFDiskontpapiereDaten bewertungMaskenDaten)
        {
            // The as cast stores null when the argument is null or is an IEFDiskontpapiereDaten
            // implementation other than EFDiskontpapiereDaten; GetBewertungMaskenDaten then
            // returns null.
            BewertungMaskenDaten = bewertungMaskenDaten as EFDiskontpapiereDaten;
        }

        /// <summary>
        /// Takes plain ints, so callers must resolve the nullable Zaehler and Nenner first; the
        /// text layout and any handling of a zero denominator are decided by Basis.Bruch.
        /// </summary>
        public static String GetAnteilAlsString(int zaehler, int nenner)
        {
            Basis.Bruch bruch = new Basis.Bruch(zaehler, nenner);
            return bruch.ToString();
        }

        # endregion

    }
}
