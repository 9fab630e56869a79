/*
 * Holds eight decimal cost amounts, from the separate Gesamt totals through
 * GesamtwertErfassteErbfallkostenSw to AnsetzbareErbfallkostenSw. The class computes none of them:
 * GesamtwertErfassteErbfallkostenSw is not summed from the parts, and AnsetzbareErbfallkostenSw is
 * not capped. Both hold whatever the caller last stored, even if the parts change afterwards.
 */
using Torderel.DORVAFEN.Srv.NachErbStdErg.ReinwertKomp;
namespace Torderel.DORVAFEN.Srv.Data
{
    public class ReinwertErbfallkosten : IReinwertErbfallkosten
    {
        public decimal BestattungskostenGesamtSw
        {
            get
            ;
            set
            ;
        }

        public decimal GrabdenkmalGesamtSw
        {
            get
            ;
            set
            ;
        }

        public decimal GrabpflegeGesamtSw
        {
            get
            ;
            set
            ;
        }

        /// <summary>
        /// Sits beside GrabpflegeGesamtSw as a separate field; neither is derived from the other.
        /// </summary>
        public decimal GrabpflegeKapitalisiertSw
        {
            get
            ;
            set
            ;
        }

        public decimal NachlasskostenGesamtSw
        {
            get
            ;
            set
            ;
        }

        public decimal KostenersatzGesamtSw
        {
            get
            ;
            set
            ;
        }

        public decimal GesamtwertErfassteErbfallkostenSw
        {
            get
            ;
            set
            ;
        }

        public decimal AnsetzbareErbfallkostenSw
        {
            get
            ;
            set
            ;
        }
    }
}
