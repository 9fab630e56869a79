// Stand-in for the framework's window workspaces (Torderel.Framework.PresentationModel.Workspaces):
// WindowWorkspace shows each smart part in its own Form laid out by its WindowSmartPartInfo (modal
// or not, owned by the shell); closing the Form closes the smart part after asking SmartPartClosing.
// SdiWorkspace is the window workspace the program creates by that type name.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.Framework.PresentationModel.Workspaces
{
  public class WindowWorkspace : WorkspaceBase
  {
    private readonly IWin32Window owner;
    private readonly Dictionary<ISmartPart, Form> windows = new Dictionary<ISmartPart, Form>();

    public WindowWorkspace(IWin32Window owner)
    {
      this.owner = owner;
    }

    protected override void OnShow(ISmartPart part, Control control, ISmartPartInfo info)
    {
      var form = new WindowForm { ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent };
      var window = info as WindowSmartPartInfo;
      if (control != null)
      {
        if (!control.Size.IsEmpty) form.ClientSize = control.Size;
        control.Dock = DockStyle.Fill;
        form.Controls.Add(control);
      }
      if (info != null) form.Text = info.Title;
      var modal = false;
      if (window != null)
      {
        form.FormBorderStyle = window.BorderStyle;
        form.StartPosition = window.StartPosition;
        form.MaximizeBox = window.MaximizeBox;
        form.MinimizeBox = window.MinimizeBox;
        form.ShowInTaskbar = window.ShowInTaskbar;
        form.ShowIcon = window.ShowIcon;
        form.TopMost = window.ApplicationTopMost;
        form.AcceptButton = window.AcceptButton;
        form.CancelButton = window.CancelButton;
        if (!window.Size.IsEmpty) form.Size = window.Size;
        if (!window.MinimumSize.IsEmpty) form.MinimumSize = window.MinimumSize;
        if (!window.MaximumSize.IsEmpty) form.MaximumSize = window.MaximumSize;
        modal = window.Modal;
      }
      var provider = control as ISmartPartInfoProvider;
      var refresh = control == null ? null : control.GetType().GetEvent("RefreshSmartPartInfo");
      if (provider != null && refresh != null && refresh.EventHandlerType == typeof(EventHandler))
        refresh.AddEventHandler(control, new EventHandler((s, e) => { var i = provider.GetSmartPartInfo(typeof(ISmartPartInfo)); if (i != null) form.Text = i.Title; }));
      form.FormClosing += (s, e) =>
      {
        if (!windows.ContainsKey(part)) return;
        var closing = new WorkspaceCancelEventArgs(part.PlatformObject, form.ClosingFromSystemCommand);
        form.ClosingFromSystemCommand = false;
        e.Cancel = !RaiseSmartPartClosing(closing);
      };
      Action closed = () =>
      {
        if (!windows.Remove(part)) return;
        form.Controls.Clear();
        CloseInternal(part);
      };
      // A modal window is closed once ShowDialog returns: Mono closes it as soon as a button sets the
      // DialogResult, before the button's Click handlers have run (on .NET they run first).
      form.FormClosed += (s, e) => { if (!form.Modal) closed(); };
      DeferDialogResults(form, form);
      windows[part] = form;
      var ownerWindow = owner ?? Form.ActiveForm;
      if (modal)
      {
        form.ShowDialog(ownerWindow);
        closed();
      }
      else if (ownerWindow is Form ownerForm) { form.Owner = ownerForm; form.Show(); }
      else form.Show();
    }

    /// <summary>
    /// Mono raises FormClosing as soon as a button sets its modal form's DialogResult, which it
    /// does before the button's Click handlers run; so a dialog button's result is set by a Click
    /// handler added last, after the program's own handlers have run (as on .NET).
    /// </summary>
    private static void DeferDialogResults(Control parent, Form form)
    {
      foreach (Control child in parent.Controls)
      {
        var button = child as Button;
        if (button != null && button.DialogResult != DialogResult.None)
        {
          var result = button.DialogResult;
          button.DialogResult = DialogResult.None;
          button.Click += (s, e) => form.DialogResult = result;
        }
        DeferDialogResults(child, form);
      }
    }

        protected override void OnActivate(ISmartPart part, Control control)
    {
      Form form;
      if (windows.TryGetValue(part, out form)) form.Activate();
    }

    protected override void OnClose(ISmartPart part, Control control)
    {
      Form form;
      if (!windows.TryGetValue(part, out form)) return;
      windows.Remove(part);
      form.Controls.Clear();
      form.Close();
      form.Dispose();
    }
  }

  /// <summary>A window that notes when it is closed by its close box (system command SC_CLOSE).</summary>
  public class WindowForm : Form
  {
    private const int WmSysCommand = 0x0112;
    private const int ScClose = 0xF060;

    public bool ClosingFromSystemCommand { get; set; }

    protected override void WndProc(ref Message m)
    {
      if (m.Msg == WmSysCommand && ((int)m.WParam & 0xFFF0) == ScClose) ClosingFromSystemCommand = true;
      base.WndProc(ref m);
    }
  }

  public class SdiWorkspace : WindowWorkspace
  {
    public SdiWorkspace(IWin32Window owner) : base(owner) { }
  }
}
