/*
 * Holds the liability side of the domestic amounts as auto-implemented decimal properties, split
 * by profit band and eligibility variant. Each property reads 0m until it is assigned and stores
 * any value unchanged, so ordering and consistency between bands are left entirely to the code
 * that fills it.
 */
namespace Torderel.DORVAFEN.Srv.EFNiNoAnt {
    internal class EFNiNoAntBerechneteWerteSchuldenInland {
        internal decimal SchuldInlNiNoAntVw { get; set; }

        internal decimal SchuldInlNiNoAntSw { get; set; }

        internal decimal SchuldNiBeg13aInlNiNoAntSw { get; set; }

        /// <summary>
        /// Unlike the EU/EEA liability class, this one also has a Vw variant with the NiBeg13a
        /// prefix, so code that mirrors one class onto the other by name has no target for this
        /// value.
        /// </summary>
        internal decimal SchuldNiBeg13aInlNiNoAntVw { get; set; }

        internal decimal SchuldBeg13aInlNiNoAntVw { get; set; }

        internal decimal SchuldInlNiNoAntBis20Sw { get; set; }

        internal decimal SchuldInlNiNoAntMitNettoVerwaltVermBis20Sw { get; set; }

        internal decimal SchuldBeg13aInlNiNoAntBis20Sw { get; set; }

        internal decimal SchuldInlNiNoAntGr20BisKleiner90Sw { get; set; }

        internal decimal SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw { get; set; }

        internal decimal SchuldBeg13aInlNiNoAntSw { get; set; }

        internal decimal SchuldNiBeg13aInlNiNoAntNettoVermSw { get; set; }

        internal decimal SchuldInlNiNoAntAb90Sw { get; set; }

        internal decimal SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw { get; set; }
    }
}
