/*
 * Holds the single value PFreibetrag16Sw, which starts at zero until the calculation writes it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStFreibetrag16
{
    // aus der Verfügung hat diese Variable keine Bedeutung, weil sie erst in EndgueltigerReinwertanteil
    // zum Tragen kommt.
    public decimal PFreibetrag16Sw { get; set; }
}
