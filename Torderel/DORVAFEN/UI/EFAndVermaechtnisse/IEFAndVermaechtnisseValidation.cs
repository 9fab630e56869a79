/*
 * Contract for validating bequest entries: a check of the whole record plus error texts for
 * description, market value and tax value.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAndVermaechtnisse;

namespace Torderel.DORVAFEN.UI.EFAndVermaechtnisse
{
    public interface IEFAndVermaechtnisseValidation
    {
        DORVAFENValidationResult IsValid( EFAndVermaechtnisseDaten datenSatz );
        string BezeichnungErrorText( string bezeichnung );
        string VerkehrswertErrorText( decimal? verkehrswert );
        string SteuerwertErrorText( decimal? steuerwert );
    }
}
