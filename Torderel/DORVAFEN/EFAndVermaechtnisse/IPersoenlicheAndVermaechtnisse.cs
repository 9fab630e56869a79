/*
 * Four nullable amounts, a Sw/Vw pair for PBeg and one for PBel; unlike the mask data, it extends
 * no interface.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFAndVermaechtnisse
{
    public interface IPersoenlicheAndVermaechtnisse
    {
        decimal? PBegAndVermaechtSw { get; set; }
        decimal? PBegAndVermaechtVw { get; set; }
        decimal? PBelAndVermaechtSw { get; set; }
        decimal? PBelAndVermaechtVw { get; set; }
    }
}
