/*
 * Declares one settable decimal, the total compulsory share PflichtteilGesamtSw.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertPflichtteil
    {
        decimal PflichtteilGesamtSw { get; set; }
    }
}
