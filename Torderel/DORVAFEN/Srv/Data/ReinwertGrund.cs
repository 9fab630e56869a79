/*
 * Groups the Inl, Euewr and Ausl Grund holders behind their interfaces and creates all three up
 * front.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertGrund : IReinwertGrund
    {
        public IReinwertInlGrund WerteInlGrund
        {
            get
            ;
            set
            ;
        }

        public IReinwertEuewrGrund WerteEuewrGrund
        {
            get
            ;
            set
            ;
        }

        public IReinwertAuslGrund WerteAuslGrund
        {
            get
            ;
            set
;
        }

        /// <summary>
        /// Creating the children here means nested values such as WerteInlGrund.InlGrundSw can be
        /// written right after construction without a null check. The setters still accept null,
        /// and a null assigned later brings the NullReferenceException back.
        /// </summary>
        public ReinwertGrund()
        {
            WerteInlGrund = new ReinwertInlGrund();
            WerteEuewrGrund = new ReinwertEuewrGrund();
            WerteAuslGrund = new ReinwertAuslGrund();
        }
    }
}
