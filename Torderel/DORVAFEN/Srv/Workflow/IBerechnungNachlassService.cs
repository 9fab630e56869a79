/*
 * The calculation service for the net estate, as the host entry and the work items look it up; it
 * adds nothing to IERXBerechnungService.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IBerechnungNachlassService : IERXBerechnungService
    {
    }
}
