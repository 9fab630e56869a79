/*
 * Contract of the validation service for cash entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the entry view ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFZahlungsmittel;

namespace Torderel.DORVAFEN.UI.EFZahlungsmittel
{
    public interface IEFZahlungsmittelValidation
    {
        DORVAFENValidationResult IsValid(EFZahlungsmittelDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string WertAmStichtagErrorText(decimal? steuerwert);
    }
}
