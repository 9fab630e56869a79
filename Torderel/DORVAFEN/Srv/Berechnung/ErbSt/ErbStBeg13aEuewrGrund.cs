/*
 * One decimal for Euewr Grund in the Erbanfall grouping. Grund has no band, so this holder covers
 * the whole location.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrGrund
    {
        //R 13a Abs. 2 S. 2; H 13a.1
        //Besteht kein Verwaltungsvermögen, ist unabhängig von vorhandenen Befreiungen jeder zum begünstigten Vermögen gehörende Grundbesitz als begünstigt anzusetzen.
        public decimal Beg13aEuewrGrundSw { set; get; }
    }
}
