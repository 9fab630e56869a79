/*
 * Contract of the validation service for real-estate entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFGrundvermoegen;

namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    public interface IEFGrundvermoegenValidation
    {
        DORVAFENValidationResult IsValid(EFGrundDaten datenSatz);
        string VerkehrswertIstKleinerSteuerwert(decimal? steuerwert, decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
        string AnteilNennerErrorText(int? anteilNenner);
        string AnteilZaehlerErrorText(int? anteilZaehler);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string SteuerwertErrorText(decimal? steuerwert);
    }
}
