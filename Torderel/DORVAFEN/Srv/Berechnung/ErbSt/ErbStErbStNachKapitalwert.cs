/*
 * Holds four intermediate amounts of the Kapitalwert step as plain decimals.
 * ErbStBeiVollstaendigerSofortbesteuerungSw is marked as an interim result, and the class derives
 * none of the values from the others.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStErbStNachKapitalwert
{
    public decimal SteuerAufDenKapitalwertSw { get; set; }

    public decimal ErbStBeiVollstaendigerSofortbesteuerungSw { get; set; } /* zwischenergebnis */

    public decimal ErwerbOhneKapitalwertUndFb1617Sw { get; set; }

    public decimal SteuerOhneSteuerAufDenKapitalwertSw { get; set; }
}
