/*
 * Routes an exception to the framework Tracer under a trace category and, in the showing variants,
 * displays it through ExceptionInfo.ShowException with a title. Both the category and the title
 * fall back to fixed defaults when they are missing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Basis
{
  /// <summary>
  /// Helper Methoden für die Ausgabe von Exceptions
  /// </summary>
  public static class DORVAFENExceptionHandler
  {
    #region + Exception Helper +

    /// <summary>
    /// Helper Methode für die Ausgabe der Exception
    /// </summary>
    /// <param name="exception">Exception-Instanz</param>
    /// <param name="traceCategoryKey">TraceSource Kategorie wie z.B. Torderel.DORVAFEN.Workflow, etc.</param>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static void TraceAndShowException(Exception exception, string traceCategoryKey)
    {
      // Passes null as the title, so the default title applies.
      TraceAndShowException(exception, traceCategoryKey, null);
    }

    /// <summary>
    /// Helper Methode für die Ausgabe der Exception
    /// </summary>
    /// <param name="exception">Exception-Instanz</param>
    /// <param name="traceCategoryKey">TraceSource Kategorie wie z.B. Torderel.DORVAFEN.Workflow, etc.</param>
    /// <param name="titel">Der Titel des MessageBox. Es überschreibt die Default-Zuweisung von ERBEX</param>
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "Torderel.Framework.Diagnostics.ExceptionInfo.ShowException(System.String,System.Exception)")]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static void TraceAndShowException(Exception exception, string traceCategoryKey, string titel)
    {
      // A null or empty category becomes "Torderel.DORVAFEN.Workflow", and a null or empty title
      // becomes "ERBEX".
      traceCategoryKey =string.IsNullOrEmpty(traceCategoryKey) ? "Torderel.DORVAFEN.Workflow"  : traceCategoryKey;
      titel = string.IsNullOrEmpty(titel) ? "ERBEX" : titel;

      // The trace is written first, before the exception is shown to the user.
      Tracer.ErrorException(traceCategoryKey, exception);
      ExceptionInfo.ShowException(titel, exception);
    }

    /// <summary>
    /// Helper Methode für die Ausgabe der Exception
    /// </summary>
    /// <param name="exception">Exception-Instanz</param>
    /// <param name="traceCategoryKey">TraceSource Kategorie wie z.B. Torderel.DORVAFEN.Workflow, etc.</param>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public static void TraceException(Exception exception, string traceCategoryKey)
    {
      traceCategoryKey = string.IsNullOrEmpty(traceCategoryKey) ? "Torderel.DORVAFEN.Workflow" : traceCategoryKey;

      // Only traces, using the same category default as TraceAndShowException. Nothing is shown to
      // the user.
      Tracer.ErrorException(traceCategoryKey, exception);
    }
    #endregion
  }
}
