/*
 * Holds four settable decimal values for other debts, using the same SatVw, VmVw, VzgdSatVmVw and
 * VzgdVw suffix scheme.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSonstigeSchulden
    {
        decimal PSonstigeSchuldenSatVw { get; set; }
        decimal PSonstigeSchuldenVmVw { get; set; }
        decimal PSonstigeSchuldenVzgdSatVmVw { get; set; }
        decimal PSonstigeSchuldenVzgdVw { get; set; }
    }
}
