/*
 * One decimal for Euewr Luf in the Bis20 band. The class stores it without computation or range
 * check.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Erbanfall grouping as Beg13aEuewrLufVerwaltVermBis20.
    /// </summary>
    public class ErbStBeg13aEuewrLufVerwaltVermBis20
    {
        //R B13a.2 Abs. 2 S. 1ff.
        //begünstigtes WG BV, für das der Erwerber nicht alle Ansprüche verwaltender Art seines Einzelunternehmens, die während des Hj. fällig werden, ins BV bringt, wird 100% Verschonung versagt.
        //R B13a.3 Abs. 3 
        //Bei LuF: Liegt das Verwaltungsvermögen europ. Bewertungsgesetz unter 20%.
        public decimal Beg13aEuewrLufVerwaltVermBis20Sw { set; get; }
    }
}
