/*
 * Holds one decimal for Euewr Betrieb in the Gr20BisKleiner90 band. It is not computed here and
 * defaults to zero.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90
    {
        //R B13a.2 Abs. 2; H 13a.1
        //Wert der Einzelunternehmens über 20%, bis unter 90%iger Verwaltung.
        public decimal Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
