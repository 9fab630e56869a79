/*
 * Contract of the validation service for capital-claim entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.EFKapitalforderungen
{
    public interface IEFKapitalforderungenValidation
    {
        DORVAFENValidationResult IsValid(Torderel.DORVAFEN.EFKapitalforderungen.EFKapitalforderungenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string NennwertErrorText(decimal? nennwert);
        string SteuerwertErrorText(decimal? steuerwert);
    }
}
