/*
 * Holds four settable decimal values for the Inl Grund debts, the Inl member of
 * IPersZuwendBelastSchuldGrund.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldInlGrund
    {
        decimal PSchuldInlGrundSatVw { get; set; }
        decimal PSchuldInlGrundVmVw { get; set; }
        decimal PSchuldInlGrundVzgdSatVmVw { get; set; }
        decimal PSchuldInlGrundVzgdVw { get; set; }
    }
}
