using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle ProgInfos.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstProgInfos
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_ProgInfos";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"ProgInfos";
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
        /// Name des Feldes ProgNummer.
        /// </summary>
        public const string ProgNummer = @"ProgNummer";
        /// <summary>
        /// Index des Feldes ProgNummer.
        /// </summary>
        public const int ProgNummerIndex = 1;
        /// <summary>
        /// Name des Feldes ProgName.
        /// </summary>
        public const string ProgName = @"ProgName";
        /// <summary>
        /// Index des Feldes ProgName.
        /// </summary>
        public const int ProgNameIndex = 2;
        #endregion
    } // DBConstProgInfos //
} // Torderel.DORVAFEN.Srv.Data //
