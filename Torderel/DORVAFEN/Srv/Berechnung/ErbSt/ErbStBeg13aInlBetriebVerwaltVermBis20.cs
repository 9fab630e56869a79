/*
 * One decimal for Inl Betrieb in the Bis20 band, zero until set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBeg13aInlBetriebVerwaltVermBis20
    {
        //R B13a.2 Abs. 2; H 13a.1
        //Wert der Einzelunternehmen unter 20% Verwaltung.
        public decimal Beg13aInlBetriebVerwaltVermBis20Sw { set; get; }
    }
}
