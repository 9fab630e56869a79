using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Beratungsanlass.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstBeratungsanlass
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Beratungsanlass";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Beratungsanlass";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdBeratungsanlassIntern.
        /// </summary>
        public const string IdBeratungsanlassIntern = @"IdBeratungsanlassIntern";
        /// <summary>
        /// Index des Feldes IdBeratungsanlassIntern.
        /// </summary>
        public const int IdBeratungsanlassInternIndex = 0;
        /// <summary>
        /// Name des Feldes IdBeratungsanlass.
        /// </summary>
        public const string IdBeratungsanlass = @"IdBeratungsanlass";
        /// <summary>
        /// Index des Feldes IdBeratungsanlass.
        /// </summary>
        public const int IdBeratungsanlassIndex = 1;
        /// <summary>
        /// Name des Feldes FallBezeichnung.
        /// </summary>
        public const string FallBezeichnung = @"FallBezeichnung";
        /// <summary>
        /// Index des Feldes FallBezeichnung.
        /// </summary>
        public const int FallBezeichnungIndex = 2;
        /// <summary>
        /// Name des Feldes AngelegtAM.
        /// </summary>
        public const string AngelegtAM = @"AngelegtAm";
        /// <summary>
        /// Index des Feldes AngelegtAM.
        /// </summary>
        public const int AngelegtAMIndex = 3;
        /// <summary>
        /// Name des Feldes BeratungsanlassStatus.
        /// </summary>
        public const string BeratungsanlassStatus = @"BeratungsanlassStatus";
        /// <summary>
        /// Index des Feldes BeratungsanlassStatus.
        /// </summary>
        public const int BeratungsanlassStatusIndex = 4;
        /// <summary>
        /// Name des Feldes IdMandant.
        /// </summary>
        public const string IdMandant = @"IdMandant";
        /// <summary>
        /// Index des Feldes IdMandant.
        /// </summary>
        public const int IdMandantIndex = 5;
        #endregion
    } // DBConstBeratungsanlass //
} // Torderel.DORVAFEN.Srv.Data //
