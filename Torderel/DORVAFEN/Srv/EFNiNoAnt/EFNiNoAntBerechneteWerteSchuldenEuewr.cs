/*
 * Holds the liability side of the EU/EEA amounts as auto-implemented decimal properties, one per
 * profit band and eligibility variant. Each starts at 0m and keeps whatever was last assigned,
 * with no calculation or check.
 */
namespace Torderel.DORVAFEN.Srv.EFNiNoAnt {
    internal class EFNiNoAntBerechneteWerteSchuldenEuewr {
        internal decimal SchuldEuewrNiNoAntVw { get; set; }

        internal decimal SchuldEuewrNiNoAntSw { get; set; }

        internal decimal SchuldNiBeg13aEuewrNiNoAntSw { get; set; }

        internal decimal SchuldBeg13aEuewrNiNoAntVw { get; set; }

        internal decimal SchuldEuewrNiNoAntBis20Sw { get; set; }

        internal decimal SchuldEuewrNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        internal decimal SchuldBeg13aEuewrNiNoAntBis20Sw { get; set; }

        internal decimal SchuldEuewrNiNoAntGr20BisKleiner90Sw { get; set; }

        internal decimal SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw { get; set; }

        internal decimal SchuldBeg13aEuewrNiNoAntSw { get; set; }

        internal decimal SchuldNiBeg13aEuewrNiNoAntNettoVermSw { get; set; }

        /// <summary>
        /// This value is not derived from the lower bands, and nothing here keeps it consistent
        /// with SchuldEuewrNiNoAntBis20Sw or SchuldEuewrNiNoAntGr20BisKleiner90Sw.
        /// </summary>
        internal decimal SchuldEuewrNiNoAntAb90Sw { get; set; }

        internal decimal SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw { get; set; }
    }
}
