/*
 * Declares one settable decimal, GesamtwertNiBegSchuldMitZuordnungSw, also on
 * IReinwertGesamtwertSchuld.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertUnbeschraenktAbziehbareSchuldenUndLasten
    {
        decimal GesamtwertNiBegSchuldMitZuordnungSw { get; set; }
    }
}
