/*
 * Groups the Inl, Euewr and Ausl holders behind their interfaces. With no constructor, all three
 * start null, so callers must assign them before reading any nested amount.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertBetrieb : IReinwertBetrieb
    {
        public IReinwertInlBetrieb WerteInlBetrieb
        {
            get
            ;
            set
            ;
        }

        public IReinwertEuewrBetrieb WerteEuewrBetrieb
        {
            get
            ;
            set
            ;
        }

        public IReinwertAuslBetrieb WerteAuslBetrieb
        {
            get
            ;
            set
;
        }
    }
}
