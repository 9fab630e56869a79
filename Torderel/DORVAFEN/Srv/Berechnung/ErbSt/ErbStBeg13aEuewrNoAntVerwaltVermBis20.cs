/*
 * One decimal for Euewr NoAnt in the Bis20 band. It reads zero until set, and no code here
 * computes it.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrNoAntVerwaltVermBis20
    {
        //R B13a.2 Abs. 2 S. 1ff.
        //begünstigtes WG BV, für das der Erwerber nicht alle Ansprüche verwaltender Art seines Einzelunternehmens, die während des Hj. fällig werden, ins BV bringt, wird 100% Verschonung versagt.
        //Nichtbegünstigtes Vermögen gemäß § 13c.
        public decimal Beg13aEuewrNoAntVerwaltVermBis20Sw { set; get; }
    }
}
