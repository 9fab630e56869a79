// Stand-in for the framework's deck workspace control (Torderel.Framework.Windows.Forms): a
// control placed in a view that shows smart parts filling it, one on top of the other. When the
// view is built up in a work item, the control is entered in the work item's Workspaces under
// its Name (see UIWorkItem).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;

namespace Torderel.Framework.Windows.Forms
{
  public class ExtendedDeckWorkspace : UserControl, IWorkspace
  {
    private readonly DeckWorkspace deck;

    public ExtendedDeckWorkspace()
    {
      deck = new DeckWorkspace(this);
    }

    public event EventHandler<WorkspaceCancelEventArgs> SmartPartClosing
    {
      add { deck.SmartPartClosing += value; }
      remove { deck.SmartPartClosing -= value; }
    }

    public event EventHandler<WorkspaceEventArgs> SmartPartClosed
    {
      add { deck.SmartPartClosed += value; }
      remove { deck.SmartPartClosed -= value; }
    }

    /// <summary>The work item the workspace belongs to (set when its view is built up).</summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public UIWorkItem WorkItem { get; set; }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IWorkspaceManager WorkspaceManager { get; set; }

    [Browsable(false)]
    public ICollection<ISmartPart> SmartParts { get { return deck.SmartParts; } }

    public void Show(object smartPart) { deck.Show(smartPart); }

    public void Activate(object smartPart) { deck.Activate(smartPart); }

    public void Close(object smartPart) { deck.Close(smartPart); }
  }

  /// <summary>How a deck workspace shows a smart part (title, description).</summary>
  public class ExtendedDeckWorkspaceInfo : System.ComponentModel.Component, ISmartPartInfo
  {
    public string Title { get; set; }

    public string Description { get; set; }
  }
}
