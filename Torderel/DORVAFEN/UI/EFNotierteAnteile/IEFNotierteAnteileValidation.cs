/*
 * Contract of the validation service for listed-share entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFNotierteAnteile;

namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
    public interface IEFNotierteAnteileValidation
    {
        DORVAFENValidationResult IsValid(EFNotierteAnteileDaten datenSatz, EFNotierteAnteileSchuldenZeile schuldenZeile);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
        string SteuerwertErrorText(decimal? steuerwert);
        string AnzahlErrorText(decimal? anzahl);
        string BoersenkursNennwertErrorText(decimal? boersenkursNennwert);
        DORVAFENValidationResult SchuldenzeileIsValid(EFNotierteAnteileSchuldenZeile datenSatz);
    }
}
