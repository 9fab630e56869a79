/*
 * Holds the single value PErbStNachAuslErbStSw, which is zero until the calculation stores it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStErbStNachAuslErbSt
{
    public decimal PErbStNachAuslErbStSw { get; set; }
}
