/*
 * Holds the EU/EEA debt figures as decimal properties that start at 0m, with no logic of their
 * own.
 */
namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
  /// <summary>
  /// Berechnete Werte Schulden EWR
  /// </summary>
  internal class EFNoAntBerechneteWerteSchuldenEuewr
  {
    /// <summary>
    /// Unlike the domestic debt class, no getter here carries a CA1811 suppression.
    /// </summary>
    internal decimal SchuldEuewrNoAntVw { get; set; }
    internal decimal SchuldEuewrNoAntSw { get; set; }

    /// <summary>
    /// There is no SchuldNiBeg13aEuewrNoAntVw here, although the domestic debt class has the
    /// matching Vw figure.
    /// </summary>
    internal decimal SchuldNiBeg13aEuewrNoAntSw { get; set; }
    internal decimal SchuldBeg13aEuewrNoAntVw { get; set; }

    internal decimal SchuldEuewrNoAntBis20Sw { get; set; }
    internal decimal SchuldEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    internal decimal SchuldBeg13aEuewrNoAntBis20Sw { get; set; }

    internal decimal SchuldEuewrNoAntGr20BisKleiner90Sw { get; set; }
    internal decimal SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw { get; set; }

    internal decimal SchuldBeg13aEuewrNoAntSw { get; set; }
    internal decimal SchuldNiBeg13aEuewrNoAntNettoVermSw { get; set; }

    internal decimal SchuldEuewrNoAntAb90Sw { get; set; }
    internal decimal SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw { get; set; }
  }
}
