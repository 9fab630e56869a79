/*
 * Holds one decimal for Euewr Luf in the Gr20BisKleiner90 band. It is zero until set, and no value
 * is checked against the band.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Erbanfall grouping as Beg13aEuewrLufVerwaltVermGr20BisKleiner90.
    /// </summary>
    public class ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90
    {
        //R B13a.2 Abs. 2 S. 1ff.
        //begünstigtes WG BV, für das der Erwerber nicht alle Ansprüche verwaltender Art seines Einzelunternehmens, die während des Hj. fällig werden, ins BV bringt, wird 100% Verschonung versagt.
        //R B13a.3 Abs. 2, R B13a.3 Abs. 3 (,H 13a.1)
        //Bei LuF: Liegt das Verwaltungsvermögen europ. Bewertungsgesetz zwischen 20 und 90 Prozent
        public decimal Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
