/*
 * Internal contract, visible only within its assembly, with one per-person decimal.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    internal interface IPersZuwendBelastBegAndVermaecht
    {
        decimal PBegAndVermaechtVw { get; set; }
    }
}
