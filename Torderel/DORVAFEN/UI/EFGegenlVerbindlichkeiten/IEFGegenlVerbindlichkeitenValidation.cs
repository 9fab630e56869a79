/*
 * Contract of the validation service for counter-performance and liability entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;

namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    public interface IEFGegenlVerbindlichkeitenValidation
    {
        DORVAFENValidationResult IsValid(EFGegenlVerbindlichkeitenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string HoeheDerSchuldErrorText(decimal? steuerwert);
    }
}
