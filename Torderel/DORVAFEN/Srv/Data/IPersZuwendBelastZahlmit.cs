/*
 * Holds four settable decimal values for Zahlmit, using the Versicher-style VzgdSatVw suffix set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastZahlmit
    {
        decimal PZahlmitSatVw { get; set; }
        decimal PZahlmitVmVw { get; set; }
        decimal PZahlmitVzgdSatVw { get; set; }
        decimal PZahlmitVzgdVw { get; set; }
    }
}
