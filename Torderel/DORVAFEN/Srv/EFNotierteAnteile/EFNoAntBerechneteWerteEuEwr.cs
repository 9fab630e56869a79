/*
 * Holds the EU/EEA share figures as plain settable decimal properties with no logic of their own,
 * so other code in the assembly writes each figure and later reads it back. Every property starts
 * at 0m, so a figure that was never set cannot be told apart from a real zero.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.EFNotierteAnteile
{
  /// <summary>
  /// Berechnete Werte Kapital EWR
  /// </summary>
  internal class EFNoAntBerechneteWerteEuEwr
  {
    /// <summary>
    /// Nothing ties the Sw and Vw figures together or rejects negative values, so any decimal is
    /// accepted.
    /// </summary>
    internal decimal EuewrNoAntSw { get; set; }
    internal decimal EuewrNoAntVw { get; set; }

    internal decimal Beg13aEuewrNoAntSw { get; set; }
    internal decimal NiBeg13aEuewrNoAntNettoVerwaltVermSw { get; set; }
    internal decimal Beg13aEuewrNoAntVw { get; set; }

    internal decimal EuewrNoAntBis20Sw { get; set; }
    internal decimal Beg13aEuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    internal decimal EuewrNoAntMitNettoVerwaltVermBis20Sw { get; set; }
    /// <summary>
    /// Cell 26
    /// </summary>
    internal decimal EuewrNoAntNettoVerwaltVermBis20Sw { get; set;} // Cell 26 / Zelle 26
    /// <summary>
    /// Cell 27
    /// </summary>
    internal decimal Beg13aEuewrNoAntVerwaltVermBis20Sw { get; set; } // Cell 27 / Zelle 27

    internal decimal Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
    internal decimal EuewrNoAntVerwaltVermAb90Sw { get; set;}

    /// <summary>
    /// The SuppressMessage attribute only silences analysis rule CA1811 for this getter and changes
    /// nothing at run time.
    /// </summary>
    internal decimal NiBeg13aEuewrNoAntSw { [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")] get; set; }
    internal decimal NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw { get; set; }
    internal decimal NiBeg13aEuewrNoAntVerwaltVermBis20Sw { get; set; }
    internal decimal NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { get; set; }
  }
}
