/*
 * Per-person SchuldAuslNiNoAnt figures as four decimals, with the third named VzgdSatVmVw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldAuslNiNoAnt
    {
        decimal PSchuldAuslNiNoAntSatVw { get; set; }

        decimal PSchuldAuslNiNoAntVmVw { get; set; }

        decimal PSchuldAuslNiNoAntVzgdSatVmVw { get; set; }

        decimal PSchuldAuslNiNoAntVzgdVw { get; set; }
    }
}
