using System;

namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Messages which will be attached to messageargs
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Message for unknown infos
        /// </summary>
        public const String UnknownError = "Unbekannter Fehler";

        /// <summary>
        /// Message not implemented
        /// </summary>
        public const String NotImplemented = "Keine Implementierung";

        /// <summary>
        /// Message for shuttle file creation failure
        /// </summary>
        public const String ShuttleFileCreationFailure = "Die Sicherungsdatei konnte nicht erstellt werden";

        /// <summary>
        /// Message for password error
        /// </summary>
        public const String PasswordError = "Das eigegebene Passwort stimmt nicht mit dem in der Sicherung hinterlegten Passwort überein.";

        /// <summary>
        /// Message for unknown shuttlefile metadata
        /// </summary>
        public const String UnknownSFMetadata = "Es wurden nicht bekannte Metadaten aus dem Shuttlefile gelesen";

        /// <summary>
        /// Message error while reading the shuttlefile metadata
        /// </summary>
        public const String ErrorReadSFMetadata = "Die Metadaten der Sicherungsdatei konnten nicht gelesen werden";

        /// <summary>
        /// Falls Fehler beim Lesen des Mandanten gibt
        /// </summary>
        public const String ErrorReadMandant = "Der Mandant {0} konnten nicht gelesen werden: {1}";

       
        /// <summary>
        /// Falls ein Fehler beim Package (Installationspaket) auftritt
        /// </summary>
        public const String ErrorPackage = "Sie\u00A0versuchen\u00A0eine\u00A0Sicherung\u00A0{0}\u00A0in\u00A0eine\u00A0{1}-Umgebung\u00A0einzuspielen.\u00A0Dies\u00A0ist\u00A0nicht\u00A0möglich.";
        
        
    }
}
