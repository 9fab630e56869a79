// Stand-in for the framework's help (Torderel.Framework.PresentationModel.Help): help links by key
// that open a help document, and context help for a work item. The maker's help files and their
// link registry are not here: no link is registered, so GetHelpLink answers null, and context help
// shows that no help is available.
using System.Collections.Generic;
using System.Windows.Forms;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.PresentationModel.Help
{
  /// <summary>Where help is shown from (the owner window of its messages).</summary>
  public class HelpObjectInfo
  {
    public HelpObjectInfo(object parent)
    {
    }
  }

  public interface IHelpLink
  {
    void Execute(HelpObjectInfo info);
  }

  public interface IHelpManager
  {
    IHelpLink GetHelpLink(string key);

    void ActivateContextHelp(object context);

    /// <summary>Lets F1 in the window open the context help.</summary>
    void AttachHelp(object window);
  }

  [Service(typeof(IHelpManager))]
  public class HelpManager : IHelpManager
  {
    private readonly Dictionary<string, IHelpLink> links = new Dictionary<string, IHelpLink>();

    public IHelpLink GetHelpLink(string key)
    {
      IHelpLink link;
      return links.TryGetValue(key, out link) ? link : null;
    }

    public void ActivateContextHelp(object context)
    {
      MessageBox.Show(Form.ActiveForm, "Für diese Ansicht ist keine Hilfe installiert.", "Hilfe", MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    public void AttachHelp(object window)
    {
      var control = window as Control;
      if (control != null) control.HelpRequested += (s, e) => { ActivateContextHelp(window); e.Handled = true; };
    }
  }
}
