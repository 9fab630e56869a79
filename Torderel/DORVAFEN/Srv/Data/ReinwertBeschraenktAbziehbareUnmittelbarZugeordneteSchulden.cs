/*
 * Holds three decimal totals: a general one and two split out by the 13a and 13d parts of their
 * names. The class does not check that the split totals stay within the general total, or that
 * they add up to it.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden : IReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden
    {
        public decimal GesamtwertBegSchuldMitZuordnungSw
        {
            get
            ;
            set
            ;
        }

        public decimal GesamtwertBeg13aSchuldMitZuordnungSw
        {
            get
            ;
            set
            ;
        }

        public decimal GesamtwertBeg13dSchuldMitZuordnungSw
        {
            get
            ;
            set
            ;
        }
    }
}
