/*
 * Holds the domestic debt figures as decimal properties that start at 0m and carry no checks or
 * derived values, so callers set and read each one directly.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
  internal class EFNoAntBerechneteWerteSchuldenInland
  {
    /// <summary>
    /// Both getters carry a CA1811 suppression, which only quiets code analysis and does not change
    /// how the values are read.
    /// </summary>
    internal decimal SchuldInlNoAntVw { [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")] get; set; }
    internal decimal SchuldInlNoAntSw { [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")] get; set; }

    internal decimal SchuldNiBeg13aInlNoAntSw { get; set; }
    internal decimal SchuldNiBeg13aInlNoAntVw { get; set; }
    internal decimal SchuldBeg13aInlNoAntVw { get; set; }

    internal decimal SchuldInlNoAntBis20Sw { get; set; }
    internal decimal SchuldInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    internal decimal SchuldBeg13aInlNoAntBis20Sw { get; set; }

    internal decimal SchuldInlNoAntGr20BisKleiner90Sw { get; set; }
    internal decimal SchuldBeg13aInlNoAntGr20BisKleiner90Sw { get; set; }

    internal decimal SchuldBeg13aInlNoAntSw { get; set; }
    /// <summary>
    /// Any agreement between this net figure and the band figures depends entirely on the callers.
    /// </summary>
    internal decimal SchuldNiBeg13aInlNoAntNettoVermSw { get; set; }

    internal decimal SchuldInlNoAntAb90Sw { get; set; }
    internal decimal SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw { get; set; }
  }
}
