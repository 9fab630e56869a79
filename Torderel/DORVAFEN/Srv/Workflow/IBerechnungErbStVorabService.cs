/*
 * The calculation service for the quick inheritance tax estimate from entered values, as the host
 * entry and the work items look it up; it adds nothing to IERXSchnellberechnungBerechnungService.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IBerechnungErbStVorabService : IERXSchnellberechnungBerechnungService
    {
    }
}
