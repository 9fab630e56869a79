/*
 * Holds twelve decimal amounts for the Inl Luf branch, following the pattern of ReinwertEuewrLuf.
 * They include split amounts for the Bis20, Gr20BisKleiner90 and Ab90 parts, Vorwegabschlag and
 * NiBeg amounts for the first two, a Beg13A total and InlLuFSw. The class only stores values:
 * nothing recomputes InlLufOhneVzgdSatSw from the parts or keeps the parts in range. Each field
 * starts at 0.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertInlLuf : IReinwertInlLuf
    {
        public decimal InlLufOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlLufVerwaltVermBis20OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlLufVerwaltVermAb90OhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        public decimal Beg13AInlLufSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlLuFSw
        {
            get
            ;
            set
            ;
        }

        public decimal InlLufVorwegabschlagBis20OhneVzgdSatVmSw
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
        public decimal InlLufVorwegabschlagGr20BisKleiner90OhneVzgdSatVm
        {
            get
            ;
            set
            ;
        }

        public decimal NiBegFaehiges13aInlLufKeinHaken13aOhneVzgdSatVmSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Appears only in the Inl holder, since ReinwertEuewrLuf has no matching field; code that
        /// treats both branches alike must handle it separately.
        /// </summary>
        public decimal WohnteilLufOhneVzgdSatSw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlLufVerwaltVermBis20Sw
        {
            get
            ;
            set
            ;
        }

        public decimal NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw
        {
            get
            ;
            set
;
        }
    }
}
