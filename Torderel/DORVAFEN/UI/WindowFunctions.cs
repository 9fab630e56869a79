/*
 * Wraps Win32 calls that find top-level windows, either by class and title or by process and
 * title, raise a window above the others, restore a minimized window, and read the current
 * Terminal Services session id. The class-and-title overloads first resolve a handle through
 * GetWindowHandle and then hand it to the handle overloads. BringMinimizedMainWindowToFront
 * restores a minimized window and then raises it. Failures are traced as warnings or errors with
 * the last error code and reported as false, IntPtr.Zero or -1 instead of being thrown.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Text;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.Interop.WinApi.WindowsMgt;
using WinApi = Torderel.Framework.Interop.WinApi;

namespace Torderel.DORVAFEN.UI
{
    public static class WindowFunctions
    {
        /// <summary>
        /// EnumWindows calls the callback once for each top-level window until the callback returns
        /// false.
        /// </summary>
        [DllImport( "user32.dll", SetLastError=true )]
        [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs"), SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern bool EnumWindows(EnumWindowsProc enumProc, IntPtr lParam );

        [DllImport("user32.dll", SetLastError = true)]
        [SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern uint GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

        [DllImport("user32.dll", SetLastError = true)]
        [SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern IntPtr GetWindow(IntPtr hWnd, GetWindowCmd uCmd);

        /// <summary>
        /// True while the window is minimized.
        /// </summary>
        [DllImport("User32.dll", SetLastError = true)]
        [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs"), SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern bool IsIconic(IntPtr hWindow);

        [DllImport("Wtsapi32.dll")]
        [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs"), SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern void WTSFreeMemory(IntPtr memory);

        /// <summary>
        /// On success the API allocates the result buffer itself, and the caller must release it
        /// with WTSFreeMemory.
        /// </summary>
        [DllImport("Wtsapi32.dll", SetLastError = true)]
        [SuppressMessage("Microsoft.Interoperability", "CA1414:MarkBooleanPInvokeArgumentsWithMarshalAs"), SuppressMessage("Microsoft.Design", "CA1060:MovePInvokesToNativeMethodsClass")]
        private static extern bool WTSQuerySessionInformation(IntPtr hServer, int sessionId, WTS_INFO_CLASS wtsInfoClass, out IntPtr ppBuffer, out uint pBytesReturned);

        [SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification="GetLastError wird nur benötigt, wenn das zurückgegebene Handle 0 ist")]
        public static IntPtr GetWindowHandle(string windowClass, string windowTitle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, windowClass, windowTitle))
            {
            IntPtr ret = IntPtr.Zero;
            
            // Only a null title skips the lookup; an empty title is still passed to FindWindow. A
            // null class lets FindWindow match windows of any class.
            if (windowTitle != null)
            {
                ret = WinApi.WindowsMgt.Windowing.FindWindow(windowClass, windowTitle);
                if (ret == IntPtr.Zero)
                {
                    // The error code is read directly after FindWindow, before the trace call can
                    // change it.
                    int lastError = WinApi.WindowsMgt.Windowing.GetLastError();
                    Tracer.Warning("Torderel.DORVAFEN.Presentation", "Did not get a window handle calling FindWindow({0}, {1}), lasterror <{2}>", windowClass, windowTitle, lastError);
                }
            }
            else
            {
                    Tracer.Warning("Torderel.DORVAFEN.Presentation", "Window title should not be empty");
            }

                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        public static IntPtr GetMainWindowHandleFromProcess()
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null))
        {
                IntPtr ret = IntPtr.Zero;
            try
            {
                // The handle is IntPtr.Zero when the process has no main window; the exception
                // path also leaves it at Zero.
                ret = Process.GetCurrentProcess().MainWindowHandle;
            }
            catch (InvalidOperationException ioe)
            {
                      Tracer.Warning("Torderel.DORVAFEN.Presentation", ioe, "Das Handle des Hauptfensters kann nicht ermittelt werden!");
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
                return ret;
        }
        }

        public static bool BringWindowToFront(IntPtr handle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, handle))
        {
            // Making the window topmost and then removing topmost again lifts it above all other
            // windows and leaves it first among the normal ones. SWP_NOMOVE and SWP_NOSIZE make
            // SetWindowPos ignore the four zeros for position and size.
            bool ret = WinApi.WindowsMgt.Windowing.SetWindowPos(handle, new IntPtr((int)WinApi.WindowsMgt.Windowing.SetWindowPosHandleInsertAfter.HWND_TOPMOST), 0, 0, 0, 0, WinApi.WindowsMgt.Windowing.SetWindowPosFlags.SWP_NOMOVE | WinApi.WindowsMgt.Windowing.SetWindowPosFlags.SWP_NOSIZE);
            if (ret)
            {
                ret = WinApi.WindowsMgt.Windowing.SetWindowPos(handle, new IntPtr((int)WinApi.WindowsMgt.Windowing.SetWindowPosHandleInsertAfter.HWND_NOTOPMOST), 0, 0, 0, 0, WinApi.WindowsMgt.Windowing.SetWindowPosFlags.SWP_NOMOVE | WinApi.WindowsMgt.Windowing.SetWindowPosFlags.SWP_NOSIZE);
            }
            if (!ret)
            {
                int lastError = WinApi.WindowsMgt.Windowing.GetLastError();
                        Tracer.Warning("Torderel.DORVAFEN.Presentation", "Error calling SetWindowPos, lasterror <{0}>", lastError);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        public static bool BringWindowToFront(string windowClass, string windowTitle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, windowClass, windowTitle))
        {
            bool ret = false;
            IntPtr handle = GetWindowHandle(windowClass, windowTitle);
            // Without a matching window the method returns false and raises nothing.
            if (handle != IntPtr.Zero)
            {
                ret = BringWindowToFront(handle);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        public static bool BringMainWindowToFront()
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null))
        {
            bool ret = false;
            IntPtr handle = GetMainWindowHandleFromProcess();
            // Uses the current process's main window, so it returns false when the process has
            // none.
            if (handle != IntPtr.Zero)
            {
                ret = BringWindowToFront(handle);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        public static bool BringMinimizedWindowToFront(string windowClass, string windowTitle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null, windowClass, windowTitle))
        {
            IntPtr handle = GetWindowHandle(windowClass, windowTitle);
            bool ret = false;
            if (handle != IntPtr.Zero)
            {
                ret = BringMinimizedWindowToFront(handle);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        public static bool BringMinimizedWindowToFront(IntPtr handle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null))
        {
                // SW_RESTORE returns a minimized or maximized window to its normal size and
                // position.
                WinApi.WindowsMgt.Windowing.ShowWindow(handle, WinApi.WindowsMgt.Windowing.ShowWindowStyles.SW_RESTORE);
                bool ret = !IsIconic(handle);
            if (!ret)
            {
                int lastError = WinApi.WindowsMgt.Windowing.GetLastError();
                Tracer.Warning("Torderel.DORVAFEN.Presentation", "Error calling SetWindowPos, lasterror <{0}>", lastError);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        [SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke", Justification="GetLastError wird nur benötigt, wenn die Rückgabe einer der vorhergehenden Funktionen FALSE ist")]
        public static bool BringMinimizedMainWindowToFront(IntPtr handle)
        {
            using (IMethodTrace methodtrace = Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", null))
        {
            bool ret = true;
            // Only a minimized window is restored first; if restoring returns false, the window is
            // not raised.
            if (IsIconic(handle))
            {
                ret = BringMinimizedWindowToFront(handle);
            }
            if (ret)
            {
                ret = BringWindowToFront(handle);
            }
            if (!ret)
            {
                int lastError = WinApi.WindowsMgt.Windowing.GetLastError();
                        Tracer.Warning("Torderel.DORVAFEN.Presentation", "Error bringing MainWindow to front, lasterror <{0}>", lastError);
            }
                Tracer.SetMethodReturnValue(methodtrace, ret);
            return ret;
        }
        }

        /// <summary>
        /// Matches the native EnumWindows callback: the window handle and the lParam value passed
        /// to EnumWindows.
        /// </summary>
        private delegate bool EnumWindowsProc(IntPtr hWnd, IntPtr lParam);

        /// <summary>
        /// The values are the native GetWindow command codes; only GW_OWNER is used here.
        /// </summary>
        private enum GetWindowCmd : uint
        {
            GW_HWNDFIRST = 0,
            GW_HWNDLAST = 1,
            GW_HWNDNEXT = 2,
            GW_HWNDPREV = 3,
            GW_OWNER = 4,
            GW_CHILD = 5,
            GW_ENABLEDPOPUP = 6
        }

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Torderel.DORVAFEN.UI.WindowFunctions.GetWindowThreadProcessId(System.IntPtr,System.Int32@)"), SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Torderel.Framework.Interop.WinApi.WindowsMgt.Windowing.GetWindowText(System.IntPtr,System.Text.StringBuilder,System.Int32)"), SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Torderel.EGS.Utils.Presentation.WindowFunctions.GetWindowThreadProcessId(System.IntPtr,System.Int32@)")]
        public static IntPtr FindWindow(Int32 pid, String title)
        {
            IntPtr wndHandle = IntPtr.Zero;
            EnumWindows((IntPtr wnd, IntPtr param) =>
            {
                Int32 wndPid = 0;
                // Window texts are cut at this buffer's capacity, so a window whose title is
                // longer than 255 characters never matches.
                StringBuilder windowTitle = new StringBuilder(255);
                WindowFunctions.GetWindowThreadProcessId(wnd, out wndPid);
                if ((pid == wndPid) && WindowFunctions.GetWindow(wnd, WindowFunctions.GetWindowCmd.GW_OWNER) == IntPtr.Zero && WinApi.WindowsMgt.Windowing.IsWindowVisible(wnd) != 0)
                {
                    WinApi.WindowsMgt.Windowing.GetWindowText(wnd, windowTitle, windowTitle.Capacity);
                    if (title.Equals(windowTitle.ToString()))
                    {
                        wndHandle = wnd;
                        // Returning false stops EnumWindows, so later windows with the same title
                        // are never looked at.
                        return false;
                    }
                }
                return true;
            }, IntPtr.Zero);
            return wndHandle;
        }

        /// <summary>
        /// Passed to the native call by position, so the order must follow the native
        /// WTS_INFO_CLASS numbering; WTSSessionId is value 4.
        /// </summary>
        private enum WTS_INFO_CLASS
        {
            WTSInitialProgram,
            WTSApplicationName,
            WTSWorkingDirectory,
            WTSOEMId,
            WTSSessionId,
            WTSUserName,
            WTSWinStationName,
            WTSDomainName,
            WTSConnectState,
            WTSClientBuildNumber,
            WTSClientName,
            WTSClientDirectory,
            WTSClientProductId,
            WTSClientHardwareId,
            WTSClientAddress,
            WTSClientDisplay,
            WTSClientProtocolType,
            WTSIdleTime,
            WTSLogonTime,
            WTSIncomingBytes,
            WTSOutgoingBytes,
            WTSIncomingFrames,
            WTSOutgoingFrames,
            WTSClientInfo,
            WTSSessionInfo,
        }

        /// <summary>
        /// These values select the session of the calling process on the local server.
        /// </summary>
        private const int WTS_CURRENT_SESSION = -1;
        private static readonly IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;

        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate"), SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public static int GetSessionId()
        { // kann vom UI-Prozess keine Details von anderen Sessions abrufen...
            IntPtr bufferPointer = IntPtr.Zero;
            // Stays -1 on every failure path: a failed query, an unexpected buffer size, or an
            // exception.
            int sessionId = -1;
            try
            {
                uint lenBuffer;
                bool ret = WTSQuerySessionInformation(WTS_CURRENT_SERVER_HANDLE, WTS_CURRENT_SESSION, WTS_INFO_CLASS.WTSSessionId, out bufferPointer, out lenBuffer);
                // The error code is read directly after the query, before any trace call can
                // change it.
                int lastError = Marshal.GetLastWin32Error();
                if (ret)
                {
                    // The session id comes back as a 4-byte integer; any other length is traced as
                    // an error and -1 is returned.
                    if (lenBuffer == 4) // Is buffer an int32
                    {
                        sessionId = Marshal.ReadInt32(bufferPointer);
                    }
                    else
                    {
                        Tracer.Error("Torderel.DORVAFEN.Presentation", "Error getting Session-ID, lasterror <{0}>", lastError);
                    }
                }
                else
                {
                    Tracer.Error("Torderel.DORVAFEN.Presentation", "Error calling WTSQuerySessionInformation, lasterror <{0}>", lastError);
                }
            }
            catch (Exception exc)
            {
                Tracer.Error("Torderel.DORVAFEN.Presentation", exc, "Exception calling WTSQuerySessionInformation or Marshal.ReadInt32");
            }
            finally
            {
                // Runs on every path, so the buffer the query allocated is always freed, including
                // when reading it threw.
                WTSFreeMemory(bufferPointer);
            }
            return sessionId;
        }
    }
}
