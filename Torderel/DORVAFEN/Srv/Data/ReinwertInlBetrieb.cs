/*
 * Collects twelve decimal amounts for the Inl Betrieb branch, shaped like ReinwertEuewrBetrieb but
 * with no BegDBA or Beg BV value and with an added Abfind amount. Amounts are split by the Bis20,
 * Gr20BisKleiner90 and Ab90 parts of their names, with Vorwegabschlag and NiBeg amounts for the
 * first two. The class does no arithmetic, so InlBetriebOhneVzgdSatSw equals the sum of its parts
 * only if the filling code makes it so. Every field reads 0 until set.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertInlBetrieb : IReinwertInlBetrieb
    {
        public decimal InlBetriebOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Has no counterpart in ReinwertEuewrBetrieb and is stored beside InlBetriebOhneVzgdSatSw
        /// without being added into it.
        /// </summary>
        public decimal AbfindBetriebOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBetriebVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBetriebVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlBetriebOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBVSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBetriebVorwegabschlagBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlBetriebVorwegabschlagGr20BisKleiner90OhneVzgdSatVm
        {
            get
            ;
            set
            ;
        }

        public decimal NiBegFaehiges13aInlBetriebsVermKeinHaken13a
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlBetriebVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }
    }
}
