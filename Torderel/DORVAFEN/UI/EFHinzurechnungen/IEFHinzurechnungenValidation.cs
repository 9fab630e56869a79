/*
 * Contract of the validation service for addition entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFHinzurechnungen;

namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{
    public interface IEFHinzurechnungenValidation
    {
        DORVAFENValidationResult IsValid(EFHinzurechnungenDaten datenSatz);
        string VerkehrswertErrorText(decimal? verkehrswert);
        string BezeichnungErrorText(string bezeichnung);
        string DatumErrorText(DateTime? datum);
    }
}
