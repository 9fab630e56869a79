/*
 * Extension that assigns text to a RichTextBox as RTF and falls back to plain text when the
 * control rejects it. A null control is ignored.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Erweiterungsmethoden für RTF-Strings
  /// </summary>
  public static class RichTextBoxEnhancements
  {
    /// <summary>
    /// Lokale Methode, um doppelstes Code für das Catch auszuweiten.
    /// </summary>
    /// <param name="value">Die Instanz des RichTextBox Objektes</param>
    /// <param name="text">Der RTF-String, der mit einer Validation zugewiesen wird.</param>
    [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
    [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
    public static void SafeSetRtfText(this RichTextBox value, string text)
    {
      if (value == null)
        return;

      try
      {
        value.Rtf = text;
      }
      catch (Exception)
      {
        // Any exception from the Rtf setter, for example text that is not valid RTF, leads to
        // assigning the same string as plain Text, so the control still shows something.
        value.Text = text;
      }
    }
  }
}
