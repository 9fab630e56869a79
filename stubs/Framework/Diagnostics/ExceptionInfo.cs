// Stand-in for the framework's exception display (Torderel.Framework.Diagnostics.ExceptionInfo):
// shows the exception in a message box with the given title.
using System;
using System.Windows.Forms;

namespace Torderel.Framework.Diagnostics
{
  public static class ExceptionInfo
  {
    public static void ShowException(string title, Exception exception)
    {
      Tracer.Write("Error", title, exception.ToString());
      MessageBox.Show(exception.Message + System.Environment.NewLine + System.Environment.NewLine + exception.GetType().FullName, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
    }
  }
}
