/*
 * Four per-person decimals for Schuld on AndBeweglKoerperlGgst; the third is named VzgdSatVmVw,
 * like the other Schuld contracts.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IPersZuwendBelastSchuldAndBeweglKoerperlGgst
    {
        decimal PSchuldAndBeweglKoerperlGgstSatVw { get; set; }

        decimal PSchuldAndBeweglKoerperlGgstVmVw { get; set; }

        decimal PSchuldAndBeweglKoerperlGgstVzgdSatVmVw { get; set; }

        decimal PSchuldAndBeweglKoerperlGgstVzgdVw { get; set; }
    }
}
