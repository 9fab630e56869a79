/*
 * Carries one boolean setting, AnzeigeEinzelneBerechnungen, which is false unless set.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStUeberschriftenUndStandardzeilenGenerieren
    {
        public bool AnzeigeEinzelneBerechnungen { get; set; }
    }
}
