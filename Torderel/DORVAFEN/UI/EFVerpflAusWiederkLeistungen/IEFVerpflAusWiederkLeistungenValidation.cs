/*
 * Contract of the validation service for recurring-payment obligation entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;

namespace Torderel.DORVAFEN.UI.EFVerpflAusWiederkLeistungen
{
    public interface IEFVerpflAusWiederkLeistungenValidation
    {
        DORVAFENValidationResult IsValid(EFVerpflAusWiederkLeistungenDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string KapitalwertSteuerwertErrorText(decimal? steuerwert);
        string KapitalwertVerkehrswertErrorText(decimal? verkehrswert);
    }
}
