/*
 * Holds ten decimals for the Inl NoAnt branch, the same set as ReinwertEuewrNoAnt. They are Beg13a
 * amounts for the Bis20 and Gr20BisKleiner90 parts and overall, an Ab90 amount, InlNoAntSw with
 * BegInlNoAntSw, a NiBegFaehige amount, and NiBeg amounts for the first two parts. Unlike
 * ReinwertInlNiNoAnt it has no Abfind or Vorwegabschlag fields. The class performs no calculation,
 * so each value is whatever was last assigned, or 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertInlNoAnt : IReinwertInlNoAnt
    {
        public decimal InlNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNoAntVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegInlNoAntSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Stored as given; nothing here evaluates the condition its name describes.
        /// </summary>
        public decimal NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlNoAntVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
;
        }
    }
}
