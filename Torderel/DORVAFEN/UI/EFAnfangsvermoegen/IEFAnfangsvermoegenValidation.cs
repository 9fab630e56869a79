/*
 * Contract for validating initial-asset entries: a check of the whole record plus error texts for
 * description and market value.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAnfangsvermoegen;
using Torderel.DORVAFEN.UI.Properties;

namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
    public interface IEFAnfangsvermoegenValidation
    {
        DORVAFENValidationResult IsValid( EFAnfangsvermoegenDaten datenSatz );
        string BezeichnungErrorText( string bezeichnung );
        string VerkehrswertErrorText( decimal? verkehrswert );
    }
}
