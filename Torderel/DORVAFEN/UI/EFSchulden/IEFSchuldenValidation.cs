/*
 * Contract of the validation service for debt entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.EFSchulden;

namespace Torderel.DORVAFEN.UI.EFSchulden
{
    public interface IEFSchuldenValidation
    {
        DORVAFENValidationResult IsValid(EFSchuldenDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
    }
}
