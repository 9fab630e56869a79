using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    ///<summary>
    /// contains static definitions for shuttlefile access.
    /// </summary>
    public static class ShuttelFile
    {
        /// <summary>
        /// bekanntes Shutter Datei Extention
        /// </summary>
        public const String Extention = ".dvsdDORVAFEN";
        /// <summary>
        /// Hinweis
        /// </summary>
        public const String KeyDlgComments = "userComments";
        /// <summary>
        /// For import file informations which will be given back.
        /// </summary>
        public const String KeyImportFile = "importFile";
        /// <summary>
        /// contains for both BruSt and ErbSt the mandant list in a dictionary
        /// </summary>
        public const String KeyMdtDataList = "mdtData";
        /// <summary>
        /// indicates wether the shuttle file is password protected
        /// </summary>
        public const String KeyPasswordNeeded = "PasswordNeeded";
        /// <summary>
        /// Schlüssel in der SF für die Programmversion der Einkommen/Einheitsbewertung
        /// </summary>
        public const String KeyPrgVersion = "PrgVersion";
        /// <summary>
        /// If the info is inside of the shuttlefile if it has an iep package
        /// </summary>
        public const String KeyPackage = "Package";
        /// <summary>
        /// Schlüssel für die Datenkategorie
        /// </summary>
        public const String KeyDatacategory = "DatenKategorie";
        /// <summary>
        /// Schlüssel für die komponentendid 
        /// </summary>
        public const String KeyComponentid = "KomponentenID";
        /// <summary>
        /// Schlüssel für den ProgrammName
        /// </summary>
        public const String KeyProgrammname = "ProgrammName";
        /// <summary>
        /// Wert in der SF für die Programmversion der Einkommen/Einheitsbewertung
        /// </summary>
        public const String PrgVersion = "V.8.0D";
        /// <summary>
        /// Standard position where the shuttle file will be stored.
        /// </summary>
        public const String DefaultDirectory = "TORDEREL\\Transfer\\Tax";
    }
}
