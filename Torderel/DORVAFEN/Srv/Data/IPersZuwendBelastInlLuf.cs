/*
 * Four per-person InlLuf decimals, declared with Vm before Sat, unlike the related contracts.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastInlLuf
    {
        decimal PInlLufVmVw { get; set; }

        decimal PInlLufSatVw { get; set; }

        decimal PInlLufVzgdVw { get; set; }

        decimal PInlLufVzgdSatVw { get; set; }
    }
}
