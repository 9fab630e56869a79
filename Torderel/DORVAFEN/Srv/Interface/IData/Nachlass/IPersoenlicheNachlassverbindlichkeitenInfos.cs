/*
 * The per-person input into which the estate liabilities bereitsteller writes a person's other
 * legacies and conditions; compulsory shares go through IPersoenlichePflichtteile separately.
 */
using Torderel.DORVAFEN.EFAndVermaechtnisse;
using Torderel.DORVAFEN.EFAuflagen;

namespace Torderel.DORVAFEN.Srv.Interface.IData.Nachlass
{
    public interface IPersoenlicheNachlassverbindlichkeitenInfos : IPersoenlicheAndVermaechtnisse, IPersoenlicheAuflagen
    {
    }
}
