using System;

namespace Torderel.DORVAFEN.Basis.Globals
{
  /// <summary>
  /// Die Allgemeinen Trenner für die Anwendung DORVAFEN
  /// </summary>
  public static class Trenner
  {
    /// <summary>
    /// Trenner für das Aussplitten von Strings ( das letzte Element )
    /// </summary>
    public const string SplitStringInhalt = "###ERXPRO###";

    /// <summary>
    /// Beginn der freien Kanzlei-Nr
    /// </summary>
    public const Int32 MinimalAppSpecificClientNumber = 1000000000;
  }
}
