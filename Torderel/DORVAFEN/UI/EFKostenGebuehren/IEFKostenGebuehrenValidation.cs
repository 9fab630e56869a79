/*
 * Contract of the validation service for gift costs and fees entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFKostenGebuehren;

namespace Torderel.DORVAFEN.UI.EFKostenGebuehren
{
    public interface IEFKostenGebuehrenValidation
    {
        DORVAFENValidationResult IsValid(EFKostenGebuehrenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string HoeheDerKostenErrorText(decimal? steuerwert);
    }
}
