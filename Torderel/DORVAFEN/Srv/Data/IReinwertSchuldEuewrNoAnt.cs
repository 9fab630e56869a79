/*
 * Declares settable decimal debt amounts for the Euewr NoAnt group, split into NiBeg, Beg13a and
 * Beg band forms, with and without Vm.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldEuewrNoAnt
    {
        decimal SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNoAntSw { get; set; }

        decimal SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw { get; set; }

        decimal SchuldBegEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// The Ausl amount sits here under this name, while IReinwertSchuldAuslNoAnt declares the
        /// differently named SchuldNiBegAuslNoAntOhneVzgdSatSw.
        /// </summary>
        decimal SchuldAuslNoAntOhneVzgdSatSw { get; set; }

        decimal SchuldEuewrNoAntVmSw { get; set; }
    }
}
