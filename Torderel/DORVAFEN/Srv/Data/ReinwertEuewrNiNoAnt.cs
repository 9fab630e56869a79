/*
 * Stores twelve decimal amounts for the Euewr NiNoAnt branch. They are EuewrNiNoAntOhneVzgdSatSw,
 * Beg13a amounts for the Bis20 and Gr20BisKleiner90 parts and overall, an Ab90 amount,
 * EuewrNiNoAntSw with its Beg counterpart, Vorwegabschlag and NiBeg amounts for the first two
 * parts, and a separate NiBegFaehige amount. The class only stores values: it neither sums the
 * parts nor checks that the Beg and NiBeg amounts stay within the base value. A field that was
 * never set reads 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertEuewrNiNoAnt : IReinwertEuewrNiNoAnt
    {
        public decimal EuewrNiNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aEuewrNiNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrNiNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegEuewrNiNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrNiNoAntVorwegabschlagBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Spelled without the trailing Sw that its Bis20 sibling carries, so references must use
        /// this exact name.
        /// </summary>
        public decimal EuewrNiNoAntVorwegabschlagGr20BisKleiner90OhneVzgdSatVm
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// A separately stored amount; no threshold is held or tested here, and the condition
        /// exists only in the property name.
        /// </summary>
        public decimal NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }
    }
}
