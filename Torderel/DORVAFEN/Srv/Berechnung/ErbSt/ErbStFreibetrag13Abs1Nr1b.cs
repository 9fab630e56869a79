/*
 * Holds the 13 Abs. 1 Nr. 1b allowance and its three underlying amounts. Here the allowance field
 * comes first, while in the 1a holder it comes last.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 13.(1)b) i) a2) */
public class ErbStFreibetrag13Abs1Nr1b
{
    public decimal PFreibetrag13Abs1Nr1bSw { get; set; }

    public decimal AndBeweglKoerperlGgstOhneVzgdSatSw { get; set; }

    public decimal PAnteilAndBeweglKoerperlGgstRwSw { get; set; }

    public decimal PAndBeweglKoerperlGgstRwUndVerfuegSw { get; set; }
}
