/*
 * Contract for checking the business-asset relief entry: one check of the whole entry that returns
 * a validation result, plus error texts for the business value and the share numerator and
 * denominator.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    public interface IBeg13abValidation
    {
        DORVAFENValidationResult IsValid( IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten );
        string GemeinerWertDesBetriebsVermErrorText( IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten );
        string AnteilZaehlerErrorText( IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten );
        string AnteilNennerErrorText( IBeg13abUnternehmensVermEUGmbHMaskenDaten maskenDaten );
    }
}
