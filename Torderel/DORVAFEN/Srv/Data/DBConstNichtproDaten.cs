using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle NichtproDaten.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstNichtproDaten
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_NichtproDaten";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"NichtproDaten";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdCrydatei.
        /// </summary>
        public const string IdCrydatei = @"IdCrydatei";
        /// <summary>
        /// Index des Feldes IdCrydatei.
        /// </summary>
        public const int IdCrydateiIndex = 0;
        /// <summary>
        /// Name des Feldes Cry.
        /// </summary>
        public const string Cry = @"Cry";
        /// <summary>
        /// Index des Feldes Cry.
        /// </summary>
        public const int CryIndex = 1;
        /// <summary>
        /// Name des Feldes IsZugeordnet.
        /// </summary>
        public const string IsZugeordnet = @"IsZugeordnet";
        /// <summary>
        /// Index des Feldes IsZugeordnet.
        /// </summary>
        public const int IsZugeordnetIndex = 2;
        /// <summary>
        /// Name des Feldes IsIgnorieren.
        /// </summary>
        public const string IsIgnorieren = @"IsIgnorieren";
        /// <summary>
        /// Index des Feldes IsIgnorieren.
        /// </summary>
        public const int IsIgnorierenIndex = 3;
        /// <summary>
        /// Name des Feldes MdtNr.
        /// </summary>
        public const string MdtNr = @"MdtNr";
        /// <summary>
        /// Index des Feldes MdtNr.
        /// </summary>
        public const int MdtNrIndex = 4;
        /// <summary>
        /// Name des Feldes AlteVersionsnummer.
        /// </summary>
        public const string AlteVersionsnummer = @"AlteVersionsnummer";
        /// <summary>
        /// Index des Feldes AlteVersionsnummer.
        /// </summary>
        public const int AlteVersionsnummerIndex = 5;
        /// <summary>
        /// Name des Feldes CryDateiname.
        /// </summary>
        public const string CryDateiname = @"CryDateiname";
        /// <summary>
        /// Index des Feldes CryDateiname.
        /// </summary>
        public const int CryDateinameIndex = 6;
        /// <summary>
        /// Name des Feldes CryPfadDateiname.
        /// </summary>
        public const string CryPfadDateiname = @"CryPfadDateiname";
        /// <summary>
        /// Index des Feldes CryPfadDateiname.
        /// </summary>
        public const int CryPfadDateinameIndex = 7;
        /// <summary>
        /// Name des Feldes Mandantname.
        /// </summary>
        public const string Mandantname = @"Mandantname";
        /// <summary>
        /// Index des Feldes Mandantname.
        /// </summary>
        public const int MandantnameIndex = 8;
        /// <summary>
        /// Name des Feldes MandantZentral.
        /// </summary>
        public const string MandantZentral = @"MandantZentral";
        /// <summary>
        /// Index des Feldes MandantZentral.
        /// </summary>
        public const int MandantZentralIndex = 9;
        /// <summary>
        /// Name des Feldes AnwSpezMandantennummer.
        /// </summary>
        public const string AnwSpezMandantennummer = @"AnwSpezMandantennummer";
        /// <summary>
        /// Index des Feldes AnwSpezMandantennummer.
        /// </summary>
        public const int AnwSpezMandantennummerIndex = 10;
        #endregion
    } // DBConstNichtproDaten //
} // Torderel.DORVAFEN.Srv.Data //
