/*
 * Groups the Inl, Euewr and Ausl NoAnt holders behind their interfaces, with all three created up
 * front.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertNoAnt : IReinwertNoAnt
    {
        public IReinwertInlNoAnt WerteInlNoAnt
        {
            get
            ;
            set
            ;
        }

        public IReinwertEuewrNoAnt WerteEuewrNoAnt
        {
            get
            ;
            set
            ;
        }

        public IReinwertAuslNoAnt WerteAuslNoAnt
        {
            get
            ;
            set
;
        }

        /// <summary>
        /// Each child gets its own new instance, so nested amounts can be set straight after
        /// construction. A null assigned through a setter later makes reads through that property
        /// throw.
        /// </summary>
        public ReinwertNoAnt()
        {
            WerteInlNoAnt = new ReinwertInlNoAnt();
            WerteEuewrNoAnt = new ReinwertEuewrNoAnt();
            WerteAuslNoAnt = new ReinwertAuslNoAnt();
        }
    }
}
