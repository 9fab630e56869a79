/*
 * Holds two AndBeweglKoerperlGgst values, one of them with the Vm marker, beside
 * SonstigeGegenst1311Sw, all as decimals.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp
{
    public interface IReinwertAndBeweglKoerperlGgst
    {
        decimal AndBeweglKoerperlGgstOhneVzgdSatVmSw { get; set; }
        decimal AndBeweglKoerperlGgstOhneVzgdSatSw { get; set; }
        decimal SonstigeGegenst1311Sw { get; set; }        
    }
}
