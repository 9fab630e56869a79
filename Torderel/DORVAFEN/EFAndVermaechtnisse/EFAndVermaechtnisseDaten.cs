/*
 * Holds one captured other bequest (Vermächtnis): tax value, computed tax value, market value and
 * annual value, plus the ids and names of the beneficiary and of the burdened family member, a
 * valuation id and a change time. The item kind is fixed to AndereVermaechtnisse. All other
 * members are plain settable properties, and nothing here keeps the names in step with the ids.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using System;


namespace Torderel.DORVAFEN.EFAndVermaechtnisse
{
    /// <summary>
    /// Daten: Datenklasse des Fachkonzept-Exemplares
    /// </summary>
    [Serializable()]
    public sealed class EFAndVermaechtnisseDaten : IEFAndVermaechtnisseErfassungMaskenDaten, IEFCommonData
    {

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand 
        {
            get
            {
                // Returns the same constant on every read and has no setter, so each instance
                // reports AndereVermaechtnisse.
                return ArtGegenstand.Vermaechtnisse;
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
        /// Steuerwert (berechnet)
        /// </summary>
        public decimal? SteuerwertBerechnet { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Jahreswert
        /// </summary>
        public decimal? Jahreswert { get; set; }

        /// <summary>
        /// ID entsprechendes Familienmitglied (Vermächtnisnehmer)
        /// </summary>
        public int IdBerechtigter { get; set; }

        /// <summary>
        /// ID entsprechendes Familienmitglied (Belasteter)
        /// </summary>
        public int IdBelasteter { get; set; }

        /// <summary>
        /// Name des Familienmitglieds mit der mapp.IdBerechtigter (Vermächtnisnehmer)
        /// </summary>
        public string Berechtigter { get; set; }

        /// <summary>
        /// Name des Familienmitglieds mit der mapp.IdBelasteter (Belasteter)
        /// </summary>
        public string Belasteter { get; set; }

        /// <summary>
        /// ID Bewertung
        /// </summary>
        public int? IdBewertung { get; set; }

        /// <summary>
        /// Änderungszeitpunkt
        /// </summary>
        public DateTime? DatAenderung { get; set; }

        #region ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EFAndVermaechtnisseDaten()
        {
            // Every id starts at -1. IdBewertung is nullable, yet it is set to -1 here, so a new
            // instance holds -1 rather than null until a caller changes it.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
            IdBewertung = -1;
            // IdBerechtigter and IdBelasteter start at -1, while the names Berechtigter and
            // Belasteter stay null. All amounts also stay null.
            IdBerechtigter = -1;
            IdBelasteter = -1;
        }

        #endregion

        #region CreateCopy
        /// <summary>
        /// Erstellt eine 1:1 Kopie der übergebenen Instanz. 
        /// </summary>
        /// <param name="value">Instanz der Klasse von der die Kopie erstellt werden soll</param>
        /// <returns>Eine 1:1 Kopie der übergebenen value Instanz</returns>
        public static EFAndVermaechtnisseDaten CreateCopy(EFAndVermaechtnisseDaten value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value; this method adds
            // no handling of its own.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        #endregion
    }
}
