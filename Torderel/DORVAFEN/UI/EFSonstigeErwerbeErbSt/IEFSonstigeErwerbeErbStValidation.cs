/*
 * Contract of the validation service for other-acquisition entries: the check of the whole record and the
 * error texts of its fields that the entry controller and the work item ask for.
 */
using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
    public interface IEFSonstigeErwerbeErbStValidation
    {
        DORVAFENValidationResult IsValid(EFSonstigeErwerbeErbStDaten datenSatz);
        string BezeichnungErrorText(string bezeichnung);
        string SteuerwertErrorText(Nullable<decimal> steuerwert);
    }
}
