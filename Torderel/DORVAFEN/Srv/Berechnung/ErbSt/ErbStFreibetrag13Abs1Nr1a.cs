/*
 * Holds the Hausrat amounts and the resulting 13 Abs. 1 Nr. 1a allowance as four independent
 * decimals; none is computed from another here.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 13.(1)b) i) a1) */
public class ErbStFreibetrag13Abs1Nr1a
{
    public decimal HausratOhneVzgdSatSw { get; set; }

    public decimal PAnteilHausratRwSw { get; set; }

    public decimal PHausratRwUndVerfuegSw { get; set; }

    public decimal PFreibetrag13Abs1Nr1aSw { get; set; }
}
