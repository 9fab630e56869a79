namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 10.(2)l) Feld EndgueltigerFeststehenderReinwertanteil in der Berechnung ist von verschiedenen
 * Prozentsätzen abhängig, die den einzelnen Erwerbsgegenständen zugeordneten Verschuldungsquoten
 * (10.(3)f) übernommen. */
public class ErbStEndgueltigerReinwertanteilDesErwerbers
{
    /* von 10.(5)a entstammt dem "endgültigen,
     * feststehenden Reinwertanteil" des Erwerbers (von 10.(2)l) nach Abzug des Maximalwertes aller anteiligen
     * Freibeträge (von 10.(4)a) * c) und der anteiligen abziehbaren Steuern (von 10.(2)k) * u)) von dieser
     * Summe */
    public decimal PEndgueltigerReinwertanteilSw { get; set; }
}
