/*
 * Contract of the validation service for household-goods entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFHausrat;

namespace Torderel.DORVAFEN.UI.EFHausrat
{
    public interface IEFHausratValidation
    {
        DORVAFENValidationResult IsValid(EFHausratDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string WertAmStichtagErrorText(decimal? wertAmStichtag);
        string BezeichnungErrorText(string bezeichnung);
    }
}
