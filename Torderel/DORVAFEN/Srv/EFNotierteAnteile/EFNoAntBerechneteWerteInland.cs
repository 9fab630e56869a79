/*
 * Holds the domestic share figures in the same plain-property way as the EU/EEA class, with every
 * value at 0m until it is set.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
  /// <summary>
  /// Berechnete Werte Kapital Inland
  /// </summary>
  internal class EFNoAntBerechneteWerteInland
  {
    internal decimal InlNoAntSw { get; set; }
    internal decimal InlNoAntVw { get; set; }

    /// <summary>
    /// Unlike the EU/EEA class, there is no Beg13aInlNoAntSw here, so code that handles both
    /// classes alike cannot expect matching members.
    /// </summary>
    internal decimal Beg13aInlNoAntVw { get; set; }

    internal decimal InlNoAntBis20Sw { get; set; }
    internal decimal Beg13aInlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    internal decimal InlNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    /// <summary>
    /// Cell 26
    /// </summary>
    internal decimal InlNoAntNettoVerwaltVermBis20Sw { get; set; } // Cell 26 / Zelle 26
    /// <summary>
    /// Cell 27
    /// </summary>
    internal decimal Beg13aInlNoAntVerwaltVermBis20Sw { get; set; } // Cell 27 / Zelle 27

    /// <summary>
    /// This net Gr20BisKleiner90 figure has no EU/EEA counterpart, so mapping between the two
    /// classes by name finds no match for it.
    /// </summary>
    internal decimal InlNoAntNettoVerwaltVermGr20BisKleiner90Sw { get; set; }
    internal decimal Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    internal decimal InlNoAntVerwaltVermAb90Sw { get; set; }

    internal decimal NiBeg13aInlNoAntSw { [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")] get; set; }
    internal decimal NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw { get; set; }
    internal decimal NiBeg13aInlNoAntVerwaltVermBis20Sw { get; set; }
    internal decimal NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
  }
}
