/*
 * Exposes ZahlmitOhneVzgdSatVw as its only member, a non-nullable decimal.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface INachlassZahlmit
    {
        decimal ZahlmitOhneVzgdSatVw { get; set; }
    }
}
