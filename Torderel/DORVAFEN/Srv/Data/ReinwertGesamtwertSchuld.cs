/*
 * Holds six decimal totals: NiBeg and Beg debt amounts with and without Zuordnung,
 * VermaechtGesamtSw, SummeAnhangSw and NachlassverbindlichkeitenSw. It is the only holder in this
 * group that implements no interface, so it cannot be passed where an IReinwert interface is
 * expected. NachlassverbindlichkeitenSw is stored as given rather than computed from the other
 * totals.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertGesamtwertSchuld
    {
        public decimal GesamtwertNiBegSchuldMitZuordnungSw
        {
            get
            ;
            set
            ;
        }
        public decimal GesamtwertBegSchuldMitZuordnungSw
        {
            get
            ;
            set
            ;
        }
        public decimal GesamtwertNiBegSchuldOhneZuordnungSw
        {
            get
            ;
            set
            ;
        }
        public decimal VermaechtGesamtSw
        {
            get
            ;
            set
            ;
        }
        public decimal SummeAnhangSw
        {
            get
            ;
            set
            ;
        }
        public decimal NachlassverbindlichkeitenSw
        {
            get
            ;
            set
            ;
        }
    }
}
