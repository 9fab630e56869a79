/*
 * Contract of the validation service for rights entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFRechte;

namespace Torderel.DORVAFEN.UI.EFRechte
{
    public interface IEFRechteValidation
    {
        DORVAFENValidationResult IsValid(EFRechteDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
        string WertAmStichtagErrorText(decimal? wertAmStichtag);
    }
}
