/*
 * Contract of the validation service for precious-metal entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFEdelmetalle;

namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
    public interface IEFEdelmetalleValidation
    {
        DORVAFENValidationResult IsValid(EFEdelmetalleDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string WertAmStichtagErrorText(decimal? wertAmStichtag);
        string BezeichnungErrorText(string bezeichnung);
    }
}
