/*
 * Declares the dispatch-only COM callback interface through which a client receives an exception
 * as message text.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

/// <summary>
/// C# counterpart to client COM interface IInteropClientEvents.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1050:DeclareTypesInNamespaces")]
[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
[Guid("80F4F8C8-6D22-45AF-AB4A-797A90F77330")]
public interface IInteropClientEvents
{
  /// <summary>
  /// Late-bound COM callers find the method by this dispatch id, so changing it breaks existing
  /// clients.
  /// </summary>
  [DispId(1)]
  void OnExceptionOccurred([In]string message);
}
