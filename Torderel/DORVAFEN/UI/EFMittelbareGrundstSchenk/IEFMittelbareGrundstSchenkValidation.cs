/*
 * Contract of the validation service for indirect land gift entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk;

namespace Torderel.DORVAFEN.UI.EFMittelbareGrundstSchenk
{
    public interface IEFMittelbareGrundstSchenkValidation
    {
        DORVAFENValidationResult IsValid(EFMittelbareGrundstSchenkDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string GesamtpreisGesamtkostenErrorText(decimal? gesamtpreisGesamtkosten);
        string VerkehrswertErrorText(decimal? verkehrswert, ArtZuwendung artZuwendung);
    }
}
