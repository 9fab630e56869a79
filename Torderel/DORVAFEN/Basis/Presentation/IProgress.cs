/*
 * Defines a progress display. A caller sets Minimum, Maximum and Value as integer bounds and
 * position, Workingstep as the number of steps and Info as the caption text. It then advances with
 * PerformStep or the StepIt delegate and finishes with Close. PerformStepDelegate has no
 * parameters and no result, matching PerformStep, so StepIt can be handed to code that only needs
 * to advance the display without knowing IProgress.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Basis.Presentation
{
  /// <summary>
  /// Delegate für einen Arbeitsschritt.
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix")]
  public delegate void PerformStepDelegate();

  /// <summary>
  /// Every setter takes a plain int with no range stated here, so keeping Minimum at or below Value
  /// at or below Maximum is left to callers and implementations.
  /// </summary>
  public interface IProgress
  {
    #region Eigenschaften (Property) des ProgressUserControl

    /// <summary>
    /// Property setzt die untere Grenze des ProgressUserControl.
    /// </summary>
    int Minimum { get; set; }

    /// <summary>
    /// Property setzt die obere Grenze des ProgressUserControl.
    /// </summary>
    int Maximum { get; set; }

    /// <summary>
    /// Property setzt den Wert des ProgressUserControl.
    /// </summary>
    int Value { get; set; }

    /// <summary>
    /// Property setzt den Arbeitungsschritte (Anzahl).
    /// </summary>
    int Workingstep { get; set; }

    /// <summary>
    /// Property setzt den Informationstext, ueber dem ProgressUserControl.
    /// </summary>
    string Info { get; set; }

    #endregion

    #region ein Arbeitsschritt durchfuehren

    /// <summary>
    /// Durchfueren des ProgressUserControl
    /// </summary>
    void PerformStep();

    #endregion

    /// <summary>
    /// Close the ProgressUserControl.
    /// </summary>
    void Close();

    /// <summary>
    /// Liefert den Delegate zum Durchfuehren eines Arbeitsschritts.
    /// </summary>
    PerformStepDelegate StepIt { get; }
  }
}
