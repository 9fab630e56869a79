namespace Torderel.DORVAFEN.UI.Globals
{
    /// <summary>
    /// Constant strings for presentation type keys and names.
    /// </summary>
    public static class PresentationKeys
    {
        /// <summary>
        /// Key for the WorkItem, SmartPart and service of the Listview.        
        /// </summary>
        public const string DORVAFENViewEinstellungenListe = "DORVAFEN.View.EinstellungenListe";

        /// <summary>
        /// Key for the WorkItem, SmartPart and service of the Expsertise
        /// </summary>
        public const string ExpStartPage = "Torderel.DORVAFEN.View.ExpStartPage";
    }
}
