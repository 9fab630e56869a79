namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Texte für Fehler- und Warnungsmeldungen.
    /// </summary>
    public static class MessageBoxTextKeys
    {
        /// <summary>
        /// Errorprovider in der Auswertung
        /// </summary> 
        public const string FehlerZeileEins = "Die erfassten Daten enthalten Fehler.";

        /// <summary>
        /// Errorprovider in der Auswertung
        /// </summary> 
        public const string FehlerZeileZwei = "Die Daten können nicht gespeichert werden.";

        /// <summary>
        /// Errorprovider in der Auswertung
        /// </summary> 
        public const string FehlerZeileDrei = "Korrigieren Sie Ihre Eingaben.";

        /// <summary>
        /// Errorprovider in der Auswertung
        /// </summary> 
        public const string Fehler = "Fehler";

        /// <summary>
        /// Warning Text Line 1
        /// </summary> 
        public const string WarnungZeileEins = "Es liegen Warnungen oder Hinweise vor.";
        
        /// <summary>
        /// Warning Text Line 2
        /// </summary> 
        public const string WarnungZeileZwei = "Bestätigen Sie mit 'Ja' wenn Sie diese jetzt bearbeiten wollen,";
        
        /// <summary>
        /// Warning Text Line 3
        /// </summary> 
        public const string WarnungZeileDrei = "oder mit 'Nein' um fortzufahren.";

        /// <summary>
        /// Warnungs- oder Hinweisdefinition MessageBox
        /// </summary> 
        public const string Warnungen = "Warnungen";
    }
}
