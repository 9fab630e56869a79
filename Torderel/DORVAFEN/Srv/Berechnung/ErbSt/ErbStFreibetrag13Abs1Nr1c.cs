namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

// von 13.(1)b) i) a3) Beachte: Hier wird der errechnete Maximalwert angezeigt, d.h., der
// Differenzbetrag für Übertragen des Anteils von Freibetrag 13b auf 13c ist von diesem Wert bereits
// abgezogen
public class ErbStFreibetrag13Abs1Nr1c
{
    /* Berechnungsbasis für diesen Freibetrag ist in der Verfügung die Summe des
     * Reinwertanteils des Hausrats und des anderen beweglichen körperlichen Gegenstandes (von 13.b(1)j) *) aa
     *)). */
    public decimal PHausratUndAndBeweglKoerperlGgstSummeSw { get; set; }

    // von 13.(1)b) i) a3)
    public decimal PFreibetrag13Abs1Nr1cSw { get; set; }
}
