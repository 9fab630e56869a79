/*
 * Holds one decimal for Euewr NiNoAnt in the Gr20BisKleiner90 band. It defaults to zero, and
 * nothing here derives or limits it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90
    {
        //R B13a.2 Abs. 2 S. 1ff.
        //begünstigtes WG BV, für das der Erwerber nicht alle Ansprüche verwaltender Art seines Einzelunternehmens, die während des Hj. fällig werden, ins BV bringt, wird 100% Verschonung versagt.
        //Nichtbegünstigtes Vermögen gemäß § 13c.
        public decimal Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
