/*
 * Declares one settable decimal, GesamtwertNiBegSchuldOhneZuordnungSw, also declared on
 * IReinwertSchulden.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten
    {
        decimal GesamtwertNiBegSchuldOhneZuordnungSw { get; set; }
    }
}
