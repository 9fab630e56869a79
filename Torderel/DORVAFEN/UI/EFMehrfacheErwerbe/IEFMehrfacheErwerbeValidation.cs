/*
 * Contract of the validation service for multiple-acquisition entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;

namespace Torderel.DORVAFEN.UI.EFMehrfacheErwerbe
{
    public interface IEFMehrfacheErwerbeValidation
    {
        DORVAFENValidationResult IsValid(EFMehrfacheErwerbeDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string SteuerwertErrorText(decimal? steuerwert);
        string VermoegenErsterwerbErrorText(decimal? vermErsterwerb);
        string SteuerErsterwerbErrorText(decimal? steuerErsterwerb);
        string ZeitpunktErsterwerbErrorText(DateTime? zeitpunktErsterwerb);
    }
}
