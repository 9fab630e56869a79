/*
 * Required-field checks for a cash entry: each method returns the German prompt text when its
 * value is missing and the empty string otherwise, so an empty result means the field is valid.
 */
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    public partial class EFZahlungsmittelValidation
    {
        /// <summary>
        /// Both null and the empty string count as missing. Whitespace-only text passes.
        /// </summary>
        public string BezeichnungErrorText(string bezeichnung)
        {
            return string.IsNullOrEmpty(bezeichnung) ? "Geben Sie einen Wert ein." : string.Empty;
        }

        public string VerkehrswertErrorText(decimal? verkehrswert)
        {
            // Only null counts as missing, so a value of 0 passes.
            return verkehrswert == null ? "Geben Sie einen Wert ein." : string.Empty;
        }

        public string WertAmStichtagErrorText(decimal? steuerwert)
        {
            return steuerwert == null ? "Geben Sie einen Wert ein." : string.Empty;
        }
    }
}
