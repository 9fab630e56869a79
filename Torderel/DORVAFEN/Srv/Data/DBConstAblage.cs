using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Ablage.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstAblage
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Ablage";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Ablage";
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
        /// Name des Feldes ArtAblage.
        /// </summary>
        public const string ArtAblage = @"ArtAblage";
        /// <summary>
        /// Index des Feldes ArtAblage.
        /// </summary>
        public const int ArtAblageIndex = 1;
        /// <summary>
        /// Name des Feldes Notiz.
        /// </summary>
        public const string Notiz = @"Notiz";
        /// <summary>
        /// Index des Feldes Notiz.
        /// </summary>
        public const int NotizIndex = 2;
        /// <summary>
        /// Name des Feldes DatAenderung.
        /// </summary>
        public const string DatAenderung = @"DatAenderung";
        /// <summary>
        /// Index des Feldes DatAenderung.
        /// </summary>
        public const int DatAenderungIndex = 3;
        /// <summary>
        /// Name des Feldes ProgVersion.
        /// </summary>
        public const string ProgVersion = @"ProgVersion";
        /// <summary>
        /// Index des Feldes ProgVersion.
        /// </summary>
        public const int ProgVersionIndex = 4;
        /// <summary>
        /// Name des Feldes Bezeichnung.
        /// </summary>
        public const string Bezeichnung = @"Bezeichnung";
        /// <summary>
        /// Index des Feldes Bezeichnung.
        /// </summary>
        public const int BezeichnungIndex = 5;
        /// <summary>
        /// Name des Feldes IdBeratungsanlassIntern.
        /// </summary>
        public const string IdBeratungsanlassIntern = @"IdBeratungsanlassIntern";
        /// <summary>
        /// Index des Feldes IdBeratungsanlassIntern.
        /// </summary>
        public const int IdBeratungsanlassInternIndex = 6;
        #endregion
    } // DBConstAblage //
} // Torderel.DORVAFEN.Srv.Data //
