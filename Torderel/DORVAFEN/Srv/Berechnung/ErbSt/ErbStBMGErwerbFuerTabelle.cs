/*
 * Holds the single value PBMGErwerbFuerTabelleSw, which is zero until the calculation writes it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStBMGErwerbFuerTabelle
{
    public decimal PBMGErwerbFuerTabelleSw { get; set; }
}
