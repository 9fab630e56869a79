/*
 * Finds a top-level window by class and title, raises it above all other windows without leaving
 * it always on top, and restores minimized windows, all through the Windowing interop calls. The
 * handle-based BringWindowToFront does the raising, and the class/title overloads first resolve
 * the handle through GetWindowHandle. Every public method opens a method trace, records its return
 * value on it, and logs a warning with the last Win32 error when an interop call fails.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.Interop.WinApi.WindowsMgt;
using Torderel.Framework.PlugInModel;
 
namespace Torderel.DORVAFEN.Basis.Presentation
{
    /// <summary>
    /// Dieses Plugin dient als Wrapper um die Torderel.Framework.Interop.
    /// </summary>
    [Service(typeof(IWindowFunctions))]
    public sealed class WindowFunctions : IWindowFunctions
    {
        [SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
        public IntPtr GetWindowHandle(string windowClass, string windowTitle)
        {
            using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, windowClass, windowTitle))
            {
                // When windowTitle is null, FindWindow is never called and IntPtr.Zero is
                // returned, so a null title means no lookup rather than a match on any title.
                var result = IntPtr.Zero;

                if (windowTitle != null)
                {
                    result = Windowing.FindWindow(windowClass, windowTitle);
                    if (result == IntPtr.Zero)
                    {
                        // The error is read before any trace call, so the warning reports the code
                        // left by the failed FindWindow.
                        int error = Windowing.GetLastError();
                        Tracer.Warning("Torderel.DORVAFEN.Presentation",
                            "Did not get a window handle calling FindWindow({0}, {1}), lasterror <{2}>",
                            windowClass, windowTitle, error);
                    }
                }

                Tracer.SetMethodReturnValue(trace, result);

                return result;
            }
        }

        public bool BringWindowToFront(IntPtr handle)
        {
            using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, handle))
            {
                // zuerst vor alle anderen Fenster bringen
                var result = Windowing.SetWindowPos(handle, new IntPtr(-1), 0, 0, 0, 0,
                    Windowing.SetWindowPosFlags.SWP_NOMOVE | Windowing.SetWindowPosFlags.SWP_NOSIZE);

                // The second call runs only if the first succeeded, so the window is never left
                // topmost by this method. Together the two calls place it above other windows
                // while it can still be covered later.
                if (result)
                {
                    // Fenster nicht dauerhaft im Vordergrund lassen
                    result = Windowing.SetWindowPos(handle, new IntPtr(-2), 0, 0, 0, 0,
                        Windowing.SetWindowPosFlags.SWP_NOMOVE | Windowing.SetWindowPosFlags.SWP_NOSIZE);
                }

                // One warning covers a failure of either SetWindowPos call, since result holds the
                // outcome of the last call made.
                if (result == false)
                {
                    int error = Windowing.GetLastError();
                    Tracer.Warning("Torderel.DORVAFEN.Presentation",
                        "Error calling SetWindowPos, lasterror <{0}>", error);
                }

                Tracer.SetMethodReturnValue(trace, result);

                return result;
            }
        }

        public bool BringWindowToFront(string windowClass, string windowTitle)
        {
            using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, windowClass, windowTitle))
            {
                var result = false;

                IntPtr handle = GetWindowHandle(windowClass, windowTitle);

                // A Zero handle, including the null-title case, returns false without calling
                // SetWindowPos.
                if (handle != IntPtr.Zero)
                {
                    result = BringWindowToFront(handle);
                }

                Tracer.SetMethodReturnValue(trace, result);

                return result;
            }
        }

        public bool BringMinimizedWindowToFront(string windowClass, string windowTitle)
        {
            // The handle is resolved before the trace opens, so the trace records the handle
            // instead of class and title. A Zero handle is passed on to ShowWindow unchanged.
            IntPtr handle = GetWindowHandle(windowClass, windowTitle);
            using (IMethodTrace trace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, handle))
            {
                // SW_RESTORE restores a minimized window to its earlier size and position.
                var result = Windowing.ShowWindow(handle, Windowing.ShowWindowStyles.SW_RESTORE);
                if (result == false)
                {
                    int error = Windowing.GetLastError();
                    Tracer.Warning("Torderel.DORVAFEN.Presentation",
                        "Error calling SetWindowPos, lasterror <{0}>", error);
                }
                Tracer.SetMethodReturnValue(trace, result);
                return result;
            }
        }
    }
}
