/*
 * Contract of the validation service for compulsory-share entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFPflichtteile;

namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
    public interface IEFPflichtteileValidation
    {
        DORVAFENValidationResult IsValid(EFPflichtteileDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string HoeheVerbindlichkeitErrorText(decimal? hoeheVerbindlichkeit);
    }
}
