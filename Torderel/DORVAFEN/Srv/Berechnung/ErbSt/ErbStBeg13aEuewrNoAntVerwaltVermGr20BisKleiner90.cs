/*
 * Holds one decimal for Euewr NoAnt in the Gr20BisKleiner90 band. The class neither derives it nor
 * checks it against the band.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90
    {
        //R B13a.2 Abs. 2 S. 1ff.
        //begünstigtes WG BV, für das der Erwerber nicht alle Ansprüche verwaltender Art seines Einzelunternehmens, die während des Hj. fällig werden, ins BV bringt, wird 100% Verschonung versagt.
        //Nichtbegünstigtes Vermögen gemäß § 13c.
        public decimal Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
