/*
 * Keeps twelve independent decimals for the Euewr Grund branch. They cover base values, Beg13A and
 * Beg13D amounts each with and without the Vm part, a Bis20 amount, NiBeg and BegDBA values, and
 * further totals such as EuewrGrundSw and EuewrVermietetesGrundvermoegenSw. None is computed from
 * another, so the Beg13A, Beg13D and NiBeg amounts can together exceed EuewrGrundOhneVzgdSatSw
 * unless the code that fills them prevents it. Unset fields read 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertEuewrGrund : IReinwertEuewrGrund
    {
        public decimal EuewrGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AEuewrGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AEuewrGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13DEuewrGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13DEuewrGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Lives in the Euewr holder even though its name also mentions Inl; ReinwertInlGrund has
        /// no property with this name.
        /// </summary>
        public decimal Beg13DGrundInlUndEuewrSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrGrundVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrGrundSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrGrundLuFSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrVermietetesGrundvermoegenSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAEuewrGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
;
        }
    }
}
