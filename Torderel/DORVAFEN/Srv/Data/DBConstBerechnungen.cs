using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Berechnungen.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstBerechnungen
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Berechnungen";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Berechnungen";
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
        /// Name des Feldes IdAblage.
        /// </summary>
        public const string IdAblage = @"IdAblage";
        /// <summary>
        /// Index des Feldes IdAblage.
        /// </summary>
        public const int IdAblageIndex = 1;
        /// <summary>
        /// Name des Feldes MdtNummer.
        /// </summary>
        public const string MdtNummer = @"MDTNummer";
        /// <summary>
        /// Index des Feldes MdtNummer.
        /// </summary>
        public const int MdtNummerIndex = 2;
        /// <summary>
        /// Name des Feldes MdtVorname.
        /// </summary>
        public const string MdtVorname = @"MDTVorname";
        /// <summary>
        /// Index des Feldes MdtVorname.
        /// </summary>
        public const int MdtVornameIndex = 3;
        /// <summary>
        /// Name des Feldes MdtNachname.
        /// </summary>
        public const string MdtNachname = @"MDTNachname";
        /// <summary>
        /// Index des Feldes MdtNachname.
        /// </summary>
        public const int MdtNachnameIndex = 4;
        /// <summary>
        /// Name des Feldes Kalenderjahr.
        /// </summary>
        public const string Kalenderjahr = @"Kalenderjahr";
        /// <summary>
        /// Index des Feldes Kalenderjahr.
        /// </summary>
        public const int KalenderjahrIndex = 5;
        /// <summary>
        /// Name des Feldes Eingabewerte.
        /// </summary>
        public const string Eingabewerte = @"Eingabewerte";
        /// <summary>
        /// Index des Feldes Eingabewerte.
        /// </summary>
        public const int EingabewerteIndex = 6;
        /// <summary>
        /// Name des Feldes ArtBerechnung.
        /// </summary>
        public const string ArtBerechnung = @"ArtBerechnung";
        /// <summary>
        /// Index des Feldes ArtBerechnung.
        /// </summary>
        public const int ArtBerechnungIndex = 7;
        /// <summary>
        /// Name des Feldes BerechnungenStatus.
        /// </summary>
        public const string BerechnungenStatus = @"BerechnungenStatus";
        /// <summary>
        /// Index des Feldes BerechnungenStatus.
        /// </summary>
        public const int BerechnungenStatusIndex = 8;
        /// <summary>
        /// Name des Feldes BerechnungsVersion.
        /// </summary>
        public const string BerechnungsVersion = @"BerechnungsVersion";
        /// <summary>
        /// Index des Feldes BerechnungsVersion.
        /// </summary>
        public const int BerechnungsVersionIndex = 9;
        #endregion
    } // DBConstBerechnungen //
} // Torderel.DORVAFEN.Srv.Data //
