/*
 * Holds the single value PErbStVorHaerteausgleichSw, which is zero until the calculation writes
 * it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

public class ErbStErbStVorHaerteausgleich
{
    public decimal PErbStVorHaerteausgleichSw { get; set; }
}
