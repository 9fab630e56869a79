/*
 * Declares the data a screen for the favoured-assets valuation works on: the input amounts and
 * switches together with the computed BeguenstigtesVermoegen. Beg13abUnternehmensVermEUGmbHMaskenDaten
 * holds it in the work item's state, and the screen's controller and validation read it there.
 */
namespace Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH
{
    public interface IBeg13abUnternehmensVermEUGmbHMaskenDaten : IBeg13abUnternehmensVermEUGmbHInput, IBeg13abUnternehmensVermEUGmbHOutput
    {
    }
}
