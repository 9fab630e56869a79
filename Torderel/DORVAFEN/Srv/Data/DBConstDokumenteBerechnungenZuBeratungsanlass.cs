using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle DokumenteBerechnungenZuBeratungsanlass.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstDokumenteBerechnungenZuBeratungsanlass
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"v_egs_DokumenteBerechnungenZuBeratungsanlass";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"DokumenteBerechnungenZuBeratungsanlass";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdAblage.
        /// </summary>
        public const string IdAblage = @"IdAblage";
        /// <summary>
        /// Index des Feldes IdAblage.
        /// </summary>
        public const int IdAblageIndex = 0;
        /// <summary>
        /// Name des Feldes Bezeichnung.
        /// </summary>
        public const string Bezeichnung = @"Bezeichnung";
        /// <summary>
        /// Index des Feldes Bezeichnung.
        /// </summary>
        public const int BezeichnungIndex = 1;
        /// <summary>
        /// Name des Feldes Stand.
        /// </summary>
        public const string Stand = @"Stand";
        /// <summary>
        /// Index des Feldes Stand.
        /// </summary>
        public const int StandIndex = 2;
        /// <summary>
        /// Name des Feldes Kalenderjahr.
        /// </summary>
        public const string Kalenderjahr = @"Kalenderjahr";
        /// <summary>
        /// Index des Feldes Kalenderjahr.
        /// </summary>
        public const int KalenderjahrIndex = 3;
        /// <summary>
        /// Name des Feldes DatAenderung.
        /// </summary>
        public const string DatAenderung = @"DatAenderung";
        /// <summary>
        /// Index des Feldes DatAenderung.
        /// </summary>
        public const int DatAenderungIndex = 4;
        /// <summary>
        /// Name des Feldes BerechnungenStatus.
        /// </summary>
        public const string BerechnungenStatus = @"BerechnungenStatus";
        /// <summary>
        /// Index des Feldes BerechnungenStatus.
        /// </summary>
        public const int BerechnungenStatusIndex = 5;
        /// <summary>
        /// Name des Feldes DokFormat.
        /// </summary>
        public const string DokFormat = @"DokFormat";
        /// <summary>
        /// Index des Feldes DokFormat.
        /// </summary>
        public const int DokFormatIndex = 6;
        /// <summary>
        /// Name des Feldes Notiz.
        /// </summary>
        public const string Notiz = @"Notiz";
        /// <summary>
        /// Index des Feldes Notiz.
        /// </summary>
        public const int NotizIndex = 7;
        /// <summary>
        /// Name des Feldes DokTyp.
        /// </summary>
        public const string DokTyp = @"DokTyp";
        /// <summary>
        /// Index des Feldes DokTyp.
        /// </summary>
        public const int DokTypIndex = 8;
        /// <summary>
        /// Name des Feldes BerTyp.
        /// </summary>
        public const string BerTyp = @"BerTyp";
        /// <summary>
        /// Index des Feldes BerTyp.
        /// </summary>
        public const int BerTypIndex = 9;
        #endregion
    } // DBConstDokumenteBerechnungenZuBeratungsanlass //
} // Torderel.DORVAFEN.Srv.Data //
