/*
 * Contract of the validation service for encumbrance entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data.EFLasten;

namespace Torderel.DORVAFEN.UI.EFLasten
{
    public interface IEFLastenValidation
    {
        DORVAFENValidationResult IsValid(EFLastenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string KapitalwertVwErrorText(decimal? kapitalwertVw);
        string KapitalwertSwErrorText(decimal? kapitalwertSw);
    }
}
