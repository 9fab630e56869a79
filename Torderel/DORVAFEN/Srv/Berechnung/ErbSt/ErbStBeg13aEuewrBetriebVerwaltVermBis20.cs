/*
 * A single decimal for Euewr Betrieb in the Bis20 band. The Erbanfall grouping creates it, and it
 * reads zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrBetriebVerwaltVermBis20
    {
        //R B13a.2 Abs. 2; H 13a.1
        //Wert der Einzelunternehmem unter 20% Verwaltung.
        public decimal Beg13aEuewrBetriebVerwaltVermBis20Sw { set; get; }
    }
}
