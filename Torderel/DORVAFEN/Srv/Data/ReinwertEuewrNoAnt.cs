/*
 * Mirrors the Euewr NiNoAnt holder for NoAnt with ten decimals, but without Vorwegabschlag fields.
 * It holds Beg13a amounts for the Bis20 and Gr20BisKleiner90 parts and overall, an Ab90 amount,
 * EuewrNoAntSw with its Beg counterpart, and NiBeg amounts. All are independent auto-properties
 * that default to 0, so any consistency between the split amounts is kept only by the code that
 * assigns them.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertEuewrNoAnt : IReinwertEuewrNoAnt
    {
        public decimal EuewrNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegEuewrNoAntSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Holds whatever amount is assigned; the condition named by Kleiner25Proz is never tested
        /// in this class.
        /// </summary>
        public decimal NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrNoAntVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }
    }
}
