/*
 * Offers one Ertragswert calculation over WorkContextKeys and EFErtragswertMaskenDaten, returned
 * as a BerechneteWerteErtragswert, as a bare decimal, or as a StringBuilder when given an output
 * file name.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Ertragswertverfahren;
using Torderel.DORVAFEN.Srv.Ertragswertverfahren;
using System.Text;

namespace Torderel.DORVAFEN.Srv.Workflow
{
    public interface IBerechnungErtragswertService
    {
        BerechneteWerteErtragswert BerechneSilent(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten);

        /// <summary>
        /// Yields a single decimal instead of a BerechneteWerteErtragswert.
        /// </summary>
        decimal BerechneSilentOhneHash(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten);

        BerechneteWerteErtragswert Result { get; set; }

        StringBuilder BerechneAndShow(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten, string outFileName);
    }
}
