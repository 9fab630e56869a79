/*
 * Holds the single value PErbStFuerWeiterenErwerbSw, which is zero until the calculation stores
 * it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStErbStFuerWeiterenErwerb
{
    public decimal PErbStFuerWeiterenErwerbSw { get; set; }
}
