/*
 * Declares five settable decimal totals; three of them, such as VermaechtGesamtSw, are also
 * declared on IReinwertSchulden.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertGesamtwertSchuld
    {
        decimal GesamtwertNiBegSchuldMitZuordnungSw { get; set; }
        decimal GesamtwertNiBegSchuldOhneZuordnungSw { get; set; }
        decimal VermaechtGesamtSw { get; set; }
        decimal SummeAnhangSw { get; set; }
        decimal NachlassverbindlichkeitenSw { get; set; }
    }
}
