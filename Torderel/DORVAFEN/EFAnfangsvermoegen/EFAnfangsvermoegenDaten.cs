/*
 * Holds one captured item of the initial assets (Anfangsvermögen): its tax value, market value,
 * currency and value at the start of the Zugewinngemeinschaft, plus a note, a change time and the
 * record ids. The item kind is fixed to ArtGegenstand.Anfangsvermoegen, and IndizierterWert reads
 * through to the start value. CreateCopy hands the instance to DORVAFENObjectComparer.CreateCopy.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;
using System;

namespace Torderel.DORVAFEN.EFAnfangsvermoegen
{
    /// <summary>
    /// Daten: Datenklasse des Fachkonzept-Exemplares
    /// </summary>
    [Serializable()]
    public sealed class EFAnfangsvermoegenDaten : IEFAnfangsvermoegenErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Bezeichnung
        /// </summary>
        public string Bezeichnung { get; set; }

        /// <summary>
        /// Steuerwert
        /// </summary>
        public decimal Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// Währung
        /// </summary>
        public int Waehrung { get; set; }

		/// <summary>
		/// Wert bei Beginn Zugewinngemeinschaft
		/// </summary>
        public decimal? WertBeiBeginnZugewinngemeinschaft { get; set; }

        /// <summary>
        /// Indizierter Wert (synonym zum WertBeiBeginnZugewinngemeinschaft)
        /// </summary>
        public decimal? IndizierterWert
        {
            get
            {
                // Reads straight through to WertBeiBeginnZugewinngemeinschaft and has no storage
                // or setter of its own. A null start value therefore gives null here, and setting
                // the start value to 80000 makes this read 80000.
                return WertBeiBeginnZugewinngemeinschaft;
            }
        }

        /// <summary>
        /// Balken Pauschalnotiz
        /// </summary>
        public string Notiz {get; set; }

        /// <summary>
        /// Aenderungszeitpunkt
        /// </summary>
        public DateTime? DatAenderung {get; set; }

        /// <summary>
        /// ArtGegenstand
        /// </summary>
        public ArtGegenstand ArtGegenstand
        {
            get
            {
                // Returns the same constant on every read and has no setter, so every instance of
                // this class reports Anfangsvermoegen.
                return ArtGegenstand.Anfangsvermoegen;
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
        /// Datensatz hat sich geändert
        /// </summary>
        public bool IsDirty { get; set; }

        #region ctor

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EFAnfangsvermoegenDaten()
        {
            // A new instance starts with -1 in both ids and with IsDirty false. The value
            // properties keep their language defaults: Steuerwert is 0, while Verkehrswert and the
            // start value are null.
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        #endregion

        #region CreateCopy
        /// <summary>
        /// Erstellt eine 1:1 Kopie der übergebenen Instanz. 
        /// </summary>
        /// <param name="value">Instanz der Klasse von der die Kopie erstellt werden soll</param>
        /// <returns>Eine 1:1 Kopie der übergebenen value Instanz</returns>
        public static EFAnfangsvermoegenDaten CreateCopy(EFAnfangsvermoegenDaten value)
        {
            // Returns whatever DORVAFENObjectComparer.CreateCopy produces for value; this method adds
            // no handling of its own.
            return DORVAFENObjectComparer.CreateCopy(value);
        }
        #endregion
    }
}
