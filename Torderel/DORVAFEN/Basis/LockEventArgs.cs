using System;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.Basis
{
  #region Liste aller EventArgs-Klassen der LockServer-Ereignisse

  /// <summary>
  /// Daten und Funktionen der LockServer-Ereignisse, die auf den LockClient registriert sind.
  /// </summary>
  public class LockEventArgs : System.EventArgs
  {
    /// <summary>
    /// Ruft den Erbex-Programmtitle für den LockServer-Request ab.
    /// </summary>
    public string ProgramTitle { get; set; }

    /// <summary>
    /// Ruft den Erbex-Key für den LockServer-Request ab.
    /// </summary> 
    public string GuidToLock { get; set; }
  }
  #endregion

}
