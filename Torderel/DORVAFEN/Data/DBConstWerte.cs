using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Werte.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstWerte
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"Werte";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Werte";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdRecSet.
        /// </summary>
        public const string IdRecSet = @"IdRecSet";
        /// <summary>
        /// Index des Feldes IdRecSet.
        /// </summary>
        public const int IdRecSetIndex = 0;
        /// <summary>
        /// Name des Feldes IdMandant.
        /// </summary>
        public const string IdMandant = @"IdMandant";
        /// <summary>
        /// Index des Feldes IdMandant.
        /// </summary>
        public const int IdMandantIndex = 1;
        /// <summary>
        /// Name des Feldes IdWert.
        /// </summary>
        public const string IdWert = @"IdWert";
        /// <summary>
        /// Index des Feldes IdWert.
        /// </summary>
        public const int IdWertIndex = 2;
        /// <summary>
        /// Name des Feldes IdMain.
        /// </summary>
        public const string IdMain = @"IdMain";
        /// <summary>
        /// Index des Feldes IdMain.
        /// </summary>
        public const int IdMainIndex = 3;
        /// <summary>
        /// Name des Feldes IdSub.
        /// </summary>
        public const string IdSub = @"IdSub";
        /// <summary>
        /// Index des Feldes IdSub.
        /// </summary>
        public const int IdSubIndex = 4;
        /// <summary>
        /// Name des Feldes IdBewertung.
        /// </summary>
        public const string IdBewertung = @"IdBewertung";
        /// <summary>
        /// Index des Feldes IdBewertung.
        /// </summary>
        public const int IdBewertungIndex = 5;
        /// <summary>
        /// Name des Feldes Wert.
        /// </summary>
        public const string Wert = @"Wert";
        /// <summary>
        /// Index des Feldes Wert.
        /// </summary>
        public const int WertIndex = 6;
        /// <summary>
        /// Name des Feldes IdEF.
        /// </summary>
        public const string IdEF = @"IdEF";
        /// <summary>
        /// Index des Feldes IdEF.
        /// </summary>
        public const int IdEFIndex = 7;
        /// <summary>
        /// Name des Feldes Waehrung.
        /// </summary>
        public const string Waehrung = @"Waehrung";
        /// <summary>
        /// Index des Feldes Waehrung.
        /// </summary>
        public const int WaehrungIndex = 8;
        /// <summary>
        /// Name des Feldes QuellWaehrung.
        /// </summary>
        public const string QuellWaehrung = @"QuellWaehrung";
        /// <summary>
        /// Index des Feldes QuellWaehrung.
        /// </summary>
        public const int QuellWaehrungIndex = 9;
        /// <summary>
        /// Name des Feldes IsBenutzererfasst.
        /// </summary>
        public const string IsBenutzererfasst = @"IsBenutzererfasst";
        /// <summary>
        /// Index des Feldes IsBenutzererfasst.
        /// </summary>
        public const int IsBenutzererfasstIndex = 10;
        #endregion
    } // DBConstWerte //
} // Torderel.DORVAFEN.Data //
