// Stand-in for the framework's window management interop (Torderel.Framework.Interop.WinApi.WindowsMgt):
// the user32 window calls the program makes. Where user32 is not there (Mono on Linux), the same
// calls act on the application's own WinForms windows.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Torderel.Framework.Interop.WinApi.WindowsMgt
{
  public static class Windowing
  {
    [Flags]
    public enum SetWindowPosFlags : uint
    {
      SWP_NOSIZE = 0x0001,
      SWP_NOMOVE = 0x0002,
    }

    public enum SetWindowPosHandleInsertAfter
    {
      HWND_TOPMOST = -1,
      HWND_NOTOPMOST = -2,
    }

    public enum ShowWindowStyles
    {
      SW_RESTORE = 9,
    }

    private static int lastError;

    public static int GetLastError() { return lastError; }

    public static IntPtr FindWindow(string className, string windowName)
    {
      try
      {
        var handle = Native.FindWindow(className, windowName);
        lastError = Marshal.GetLastWin32Error();
        return handle;
      }
      catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
      {
        // If user32 cannot be loaded, this stub looks only at the application's own open forms,
        // matches the title alone and ignores className, unlike user32 FindWindow, which searches
        // all top-level windows by class and title.
        var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == windowName);
        lastError = form == null ? 2 : 0;
        return form == null ? IntPtr.Zero : form.Handle;
      }
    }

    public static bool SetWindowPos(IntPtr handle, IntPtr insertAfter, int x, int y, int width, int height, SetWindowPosFlags flags)
    {
      try
      {
        var done = Native.SetWindowPos(handle, insertAfter, x, y, width, height, flags);
        lastError = Marshal.GetLastWin32Error();
        return done;
      }
      catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
      {
        var form = Control.FromHandle(handle) as Form;
        lastError = form == null ? 1400 : 0;
        if (form == null) return false;
        // In this fallback only the topmost state changes: position, size and flags are ignored,
        // unlike user32 SetWindowPos, which also moves and sizes the window unless SWP_NOMOVE or
        // SWP_NOSIZE is set.
        form.TopMost = insertAfter == new IntPtr((int)SetWindowPosHandleInsertAfter.HWND_TOPMOST);
        if (form.TopMost) form.BringToFront();
        return true;
      }
    }

    public static bool ShowWindow(IntPtr handle, ShowWindowStyles style)
    {
      try { return Native.ShowWindow(handle, (int)style); }
      catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
      {
        var form = Control.FromHandle(handle) as Form;
        if (form == null) return false;
        if (style == ShowWindowStyles.SW_RESTORE) form.WindowState = FormWindowState.Normal;
        form.Show();
        return true;
      }
    }

    public static int IsWindowVisible(IntPtr handle)
    {
      try { return Native.IsWindowVisible(handle) ? 1 : 0; }
      catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
      {
        var control = Control.FromHandle(handle);
        return control != null && control.Visible ? 1 : 0;
      }
    }

    public static int GetWindowText(IntPtr handle, StringBuilder text, int maxCount)
    {
      try { return Native.GetWindowText(handle, text, maxCount); }
      catch (Exception ex) when (ex is DllNotFoundException || ex is EntryPointNotFoundException)
      {
        var control = Control.FromHandle(handle);
        var value = control == null ? string.Empty : control.Text;
        if (value.Length >= maxCount) value = value.Substring(0, Math.Max(0, maxCount - 1));
        text.Clear().Append(value);
        return value.Length;
      }
    }

    private static class Native
    {
      [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
      public static extern IntPtr FindWindow(string className, string windowName);

      [DllImport("user32.dll", SetLastError = true)]
      public static extern bool SetWindowPos(IntPtr handle, IntPtr insertAfter, int x, int y, int width, int height, SetWindowPosFlags flags);

      [DllImport("user32.dll", SetLastError = true)]
      public static extern bool ShowWindow(IntPtr handle, int command);

      [DllImport("user32.dll")]
      public static extern bool IsWindowVisible(IntPtr handle);

      [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
      public static extern int GetWindowText(IntPtr handle, StringBuilder text, int maxCount);
    }
  }
}
