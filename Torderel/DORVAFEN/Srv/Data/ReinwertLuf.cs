/*
 * Groups the Inl, Euewr and Ausl Luf holders behind their interfaces and creates each one in the
 * constructor.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertLuf : IReinwertLuf
    {
        public IReinwertInlLuf WerteInlLuf
        {
            get
            ;
            set
            ;
        }

        public IReinwertEuewrLuf WerteEuewrLuf
        {
            get
            ;
            set
            ;
        }

        public IReinwertAuslLuf WerteAuslLuf
        {
            get
            ;
            set
;
        }

        /// <summary>
        /// Because the children exist from construction, callers can set nested amounts at once.
        /// Assigning null through a setter later makes nested reads throw again.
        /// </summary>
        public ReinwertLuf()
        {
            WerteInlLuf = new ReinwertInlLuf();
            WerteEuewrLuf = new ReinwertEuewrLuf();
            WerteAuslLuf = new ReinwertAuslLuf();
        }
    }
}
