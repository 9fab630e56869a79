/*
 * Constants of the single-entry screens that have no key of their own in the UI globals: the
 * valuation tab of the insurance and annuity entry. That entry has no valuation view, so its key
 * is empty and the general entry screen shows the entry tab alone.
 */
namespace Torderel.DORVAFEN.UI
{
    /// <summary>
    /// Konstanten der Einzelerfassungen.
    /// </summary>
    public static class EFConst
    {
        /// <summary>
        /// SmartPart der Bewertung zur Erfassung Versicherungen und Renten (keiner).
        /// </summary>
        public const string C_AW_EFVersicherungenRentenErfassung = "";
    }
}
