/*
 * A single decimal for Inl Betrieb in the Gr20BisKleiner90 band, created by the Erbanfall
 * grouping.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90
    {
        //R B13a.2 Abs. 2; H 13a.1
        //Wert der Einzelunternehmen über 20%, bis unter 90%iger Verwaltung.
        public decimal Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
