/*
 * Contract of the validation service for funeral-expense entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFBesAufwendungen;

namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
    public interface IEFBesAufwendungenValidation
    {
        DORVAFENValidationResult IsValid(EFBesAufwendungenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string SteuerwertErrorText(decimal? steuerwert);
    }
}
