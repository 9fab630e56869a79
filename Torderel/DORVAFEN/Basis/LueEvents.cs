/*
 * Event numbers for the LUE, typed long to match the lueEvent parameter of UpdateLueState.
 */
namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Ereignisnummern der LUE.
    /// </summary>
    public static class LueEvents
    {
        /// <summary>
        /// The numbers form groups: creation 101, deletions 110 to 112, status changes 150 and 151,
        /// transformation 160.
        /// </summary>
        public const long Neuanlage = 101;
        public const long LoeschenEinerLeistung = 110;
        public const long LoeschenAllerLeistungenZuEinemMandanten = 111;  
        public const long LoeschenEinesDatenpfades = 112;
        public const long Statusaenderung = 150;
        public const long StatusaenderungOhneNeuanlage = 151;
        public const long TrafoAltAufNeuanwendung = 160;
    }
}
