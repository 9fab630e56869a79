/*
 * Stores the Euewr figures for one asset kind as thirteen separate decimals. These are
 * EuewrBetriebOhneVzgdSatSw, amounts split by the Bis20, Gr20BisKleiner90 and Ab90 parts of their
 * names, Vorwegabschlag amounts for the first two of those, Beg, NiBeg and BegDBA values, and
 * EuewrBVSw. Each is a bare auto-property, so nothing here keeps the split amounts equal to an
 * overall value or keeps the Beg and NiBeg parts apart; the filling code owns those rules. A field
 * that was never assigned reads 0, which cannot be told apart from a computed zero.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertEuewrBetrieb : IReinwertEuewrBetrieb
    {
        public decimal EuewrBetriebOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AEuewrBetriebOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrBVSw
        {
            get
            ;
            set
            ;
        }

        public decimal BegEuewrBVSw
        {
            get
            ;
            set
            ;
        }

        public decimal EuewrBetriebVorwegabschlagBis20OhneVzgdSatVmSw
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
        public decimal EuewrBetriebVorwegabschlagGr20BisKleiner90OhneVzgdSatVm
        {
            get
            ;
            set
            ;
        }

        public decimal NiBegFaehiges13aEuewrBetriebsVermKeinHaken13a
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrBetriebVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Written as a compact auto-property, but it behaves like the others and also starts at 0.
        /// </summary>
        public decimal BegDBAEuewrBetriebOhneVzgdSatVmSw { get; set; }
    }
}
