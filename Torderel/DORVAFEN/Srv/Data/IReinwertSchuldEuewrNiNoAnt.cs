/*
 * Declares settable decimal debt amounts for the Euewr NiNoAnt group, split into NiBeg, Beg13a and
 * Beg band forms, with and without Vm.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IReinwertSchuldEuewrNiNoAnt
    {
        decimal SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        decimal SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw { get; set; }

        decimal SchuldNiBegEuewrNiNoAntSw { get; set; }

        decimal SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw { get; set; }

        decimal SchuldBegEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw { get; set; }

        /// <summary>
        /// The Ausl amount sits here under this name, while IReinwertSchuldAuslNiNoAnt declares the
        /// differently named SchuldNiBegAuslNiNoAntOhneVzgdSatSw.
        /// </summary>
        decimal SchuldAuslNiNoAntOhneVzgdSatSw { get; set; }

        decimal SchuldEuewrNiNoAntVmSw { get; set; }
    }
}
