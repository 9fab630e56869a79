/*
 * Calculation service for Beg13abUnternehmensVermEUGmbH inputs: it runs silently with no return
 * value or builds a report as text and into an output file, and it exposes the calculated values
 * as a property.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IBerechnungBeg13abUnternehmensVermEUGmbHService : IERXBerechnungService
	{
        /// <summary>
        /// This overload takes the input directly, beside the inherited one that takes a work
        /// context.
        /// </summary>
        void BerechneSilent(IBeg13abUnternehmensVermEUGmbHInput input);

        StringBuilder BerechneAndShow(WorkContextKeys currentWorkContext, IBeg13abUnternehmensVermEUGmbHInput input, string outFileName);
        IBerechneteWerteBeg13abUnternehmensVermEUGmbH BerechneteWerte { get; set; }
    }
}
