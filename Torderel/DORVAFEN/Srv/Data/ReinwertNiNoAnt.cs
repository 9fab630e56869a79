/*
 * Groups the Inl, Euewr and Ausl NiNoAnt holders behind their interfaces, creating each one in the
 * constructor.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertNiNoAnt : IReinwertNiNoAnt
    {
        public IReinwertInlNiNoAnt WerteInlNiNoAnt
        {
            get
            ;
            set
            ;
        }

        public IReinwertEuewrNiNoAnt WerteEuewrNiNoAnt
        {
            get
            ;
            set
            ;
        }

        public IReinwertAuslNiNoAnt WerteAuslNiNoAnt
        {
            get
            ;
            set
;
        }

        /// <summary>
        /// Pre-creating the three children lets callers write WerteInlNiNoAnt and the other nested
        /// amounts without null checks. Each child is a separate instance, so changing one never
        /// affects another.
        /// </summary>
        public ReinwertNiNoAnt()
        {
            WerteInlNiNoAnt = new ReinwertInlNiNoAnt();
            WerteEuewrNiNoAnt = new ReinwertEuewrNiNoAnt();
            WerteAuslNiNoAnt = new ReinwertAuslNiNoAnt();
        }
    }
}
