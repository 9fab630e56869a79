/*
 * Contract of the validation service for insurance and annuity entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFVersicherungenRenten;

namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
    public interface IEFVersicherungenRentenValidation
    {
        DORVAFENValidationResult IsValid(EFVersicherungenRentenDaten datenSatz);
        string BerechtigterFehlt(bool hinterbliebenenbezuege, int idBerechtigter);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string SteuerwertErrorText(decimal? steuerwert);
        string BezeichnungErrorText(string bezeichnung);
    }
}
