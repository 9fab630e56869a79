/*
 * Keeps thirteen decimal amounts for the Inl Grund branch. They are base and Beg13A values with
 * and without the Vm part, a Beg13D Vm value, Bis20 and VerwaltVermBis20 Beg13A amounts,
 * InlGrundSw, BegGrundvermSw, VermietetesGrundvermoegenSw, a NiBeg value and two InlGrund100
 * values. Each is its own auto-property, so no total is derived and this class keeps no Beg amount
 * below its base value. Unset fields read 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertInlGrund : IReinwertInlGrund
    {
        public decimal InlGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlGrundOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Only the Vm form of the Beg13D amount exists here, whereas ReinwertEuewrGrund carries
        /// both forms.
        /// </summary>
        public decimal Beg13DInlGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlGrundBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlGrundVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlGrundVerwaltVermOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlGrundSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegGrundvermSw
        {
            get
            ;
            set
            ;
        }

        public decimal VermietetesGrundvermoegenSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlGrundOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlGrund100SwOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// The two InlGrund100 properties differ in word order as well as in the Vm part, so each
        /// must be referenced by its exact spelling.
        /// </summary>
        public decimal InlGrund100OhneVzgdSatVmSw { get; set; }
    }
}
