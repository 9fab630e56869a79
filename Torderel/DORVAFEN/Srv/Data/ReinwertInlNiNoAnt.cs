/*
 * Stores thirteen decimals for the Inl NiNoAnt branch, matching ReinwertEuewrNiNoAnt field for
 * field apart from an extra Abfind amount. Values are split by the Bis20, Gr20BisKleiner90 and
 * Ab90 parts of their names, with Beg13a, Vorwegabschlag and NiBeg amounts for the first two
 * parts. No field is derived from another, so changing InlNiNoAntOhneVzgdSatSw leaves every split
 * amount untouched. Unset fields read 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertInlNiNoAnt : IReinwertInlNiNoAnt
    {
        public decimal InlNiNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// The extra field with no Euewr counterpart; it is kept apart from InlNiNoAntOhneVzgdSatSw
        /// rather than added into it.
        /// </summary>
        public decimal AbfindNiNoAntOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13aInlNiNoAntOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNiNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegInlNiNoAntSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNiNoAntVorwegabschlagBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlNiNoAntVorwegabschlagGr20BisKleiner90OhneVzgdSatVm
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// A separately stored amount; the condition in its name is never evaluated in this class.
        /// </summary>
        public decimal NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlNiNoAntVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }
    }
}
