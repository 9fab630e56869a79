/*
 * Finds native windows by class and title and brings them forward; the IntPtr from GetWindowHandle
 * feeds the handle overload.
 */
using System;

namespace Torderel.DORVAFEN.Basis.Presentation
{
  /// <summary>
  /// Generische Schnittselle für die WindowFunktions.
  /// Eingesetzt im DORVAFEN.
  /// </summary>
  public interface IWindowFunctions
  {
    /// <summary>
    /// Ermittelt das WindowHandle
    /// </summary>
    IntPtr GetWindowHandle(string windowClass, string windowTitle);

    bool BringWindowToFront(IntPtr handle);

    bool BringWindowToFront(string windowClass, string windowTitle);

    /// <summary>
    /// The bool result reports success, as for both BringWindowToFront overloads.
    /// </summary>
    bool BringMinimizedWindowToFront(string windowClass, string windowTitle);
  }
}
