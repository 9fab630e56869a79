/*
 * Contract of the validation service for estate-cost entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFErbfallkosten;

namespace Torderel.DORVAFEN.UI.EFErbfallkosten
{
    public interface IEFErbfallkostenValidation
    {
        DORVAFENValidationResult IsValid(EFErbfallkostenDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
    }
}
