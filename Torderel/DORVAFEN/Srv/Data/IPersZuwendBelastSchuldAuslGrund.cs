/*
 * Four per-person SchuldAuslGrund decimals, with VzgdSatVmVw where the non-Schuld contracts have
 * VzgdSatVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldAuslGrund
    {
        decimal PSchuldAuslGrundSatVw { get; set; }

        decimal PSchuldAuslGrundVmVw { get; set; }

        decimal PSchuldAuslGrundVzgdSatVmVw { get; set; }

        decimal PSchuldAuslGrundVzgdVw { get; set; }
    }
}
