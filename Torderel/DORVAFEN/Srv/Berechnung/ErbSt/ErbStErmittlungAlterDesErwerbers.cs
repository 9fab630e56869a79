/*
 * Holds the acquirer's age as a decimal, so fractional values fit; it is zero until written.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt;

/* von 10.(2) aj) vorher */
public class ErbStErmittlungAlterDesErwerbers
{
    public decimal AlterDesErwerbers { get; set; }
}
