/*
 * Contract of the validation service for prior-acquisition entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFVorerwerbe;

namespace Torderel.DORVAFEN.UI.EFVorerwerbe
{
    public interface IEFVorerwerbeValidation
    {
        DORVAFENValidationResult IsValid(EFVorerwerbeDaten datenSatz);
        String BezeichnungErrorText(String bezeichnung);
        String SteuerwertErrorText(Decimal? steuerwert);
        String VerkehrswertErrorText(Decimal? verkehrswert);
        String SteuerwertVorerwerbErrorText(Decimal? steuerwertVorerwerb);
        String ZeitpunktZuwendungErrorText(DateTime zeitpunktZuwendung);
    }
}
