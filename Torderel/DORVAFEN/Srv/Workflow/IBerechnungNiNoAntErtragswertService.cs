/*
 * Calculates an earnings value from entry form data, returning a decimal silently without a hash
 * or a report as text.
 */
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.NiNoAntErtragswertverfahren;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    public interface IBerechnungNiNoAntErtragswertService
    {
        decimal BerechneSilentOhneHash(WorkContextKeys workContext, EFNiNoAntErtragswertMaskenDaten maskenDaten);
        StringBuilder BerechneAndShow(WorkContextKeys workContext, EFNiNoAntErtragswertMaskenDaten maskenDaten, string outFileName);
    }
}
