using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Mandant.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstMandant
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Mandant";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Mandant";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdMandant.
        /// </summary>
        public const string IdMandant = @"IdMandant";
        /// <summary>
        /// Index des Feldes IdMandant.
        /// </summary>
        public const int IdMandantIndex = 0;
        /// <summary>
        /// Name des Feldes MandantZentral.
        /// </summary>
        public const string MandantZentral = @"MandantZentral";
        /// <summary>
        /// Index des Feldes MandantZentral.
        /// </summary>
        public const int MandantZentralIndex = 1;
        /// <summary>
        /// Name des Feldes SddMandantGUId.
        /// </summary>
        public const string SddMandantGUId = @"SddMandantGUID";
        /// <summary>
        /// Index des Feldes SddMandantGUId.
        /// </summary>
        public const int SddMandantGUIdIndex = 2;
        /// <summary>
        /// Name des Feldes ProgNummer.
        /// </summary>
        public const string ProgNummer = @"ProgNummer";
        /// <summary>
        /// Index des Feldes ProgNummer.
        /// </summary>
        public const int ProgNummerIndex = 3;
        /// <summary>
        /// Name des Feldes AnwSpezBeraternummer.
        /// </summary>
        public const string AnwSpezBeraternummer = @"AnwSpezBeraternummer";
        /// <summary>
        /// Index des Feldes AnwSpezBeraternummer.
        /// </summary>
        public const int AnwSpezBeraternummerIndex = 4;
        /// <summary>
        /// Name des Feldes AnwSpezMandantennummer.
        /// </summary>
        public const string AnwSpezMandantennummer = @"AnwSpezMandantennummer";
        /// <summary>
        /// Index des Feldes AnwSpezMandantennummer.
        /// </summary>
        public const int AnwSpezMandantennummerIndex = 5;
        #endregion
    } // DBConstMandant //
} // Torderel.DORVAFEN.Srv.Data //
