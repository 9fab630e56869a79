/*
 * Carries twelve decimal amounts for the Euewr Luf branch, similar to ReinwertEuewrBetrieb. They
 * include split amounts for the Bis20, Gr20BisKleiner90 and Ab90 parts, Vorwegabschlag and NiBeg
 * amounts for the first two, a Beg13A total and a BegDBA value. Every field is a plain
 * auto-property, so the split amounts are not checked against EuewrLufOhneVzgdSatSw and nothing is
 * recalculated when another value changes. Each field reads 0 until it is set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertEuewrLuf : IReinwertEuewrLuf
    {
        public decimal EuewrLufOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrLufVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrLufVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AEuewrLufSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Uses a different prefix spelling from its Euewr siblings, yet it is an ordinary decimal
        /// like the rest and must be referenced exactly as written.
        /// </summary>
        public decimal EWREULuFSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrLufVorwegabschlagBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrLufVorwegabschlagGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBegFaehiges13aEuewrLufKeinHaken13aOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrLufVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }

        public decimal BegDBAEuewrLufOhneVzgdSatVmSw
        {
            get
            ;
            set
;
        }
    }
}
