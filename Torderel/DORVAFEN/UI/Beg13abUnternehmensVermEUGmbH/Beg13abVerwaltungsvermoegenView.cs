/*
 * Provides a Windows Forms smart part whose text boxes are bound through a binding source to
 * properties of an injected controller and shown as whole numbers. On load it passes the
 * controller's work item to every child control and makes the controller the live data source. It
 * also wires the controller's property-change handler, picks the first focused field and collapses
 * all four panels. Each later DarstellungChanged event re-reads the controller's flags to show or
 * hide, and enable or disable, the subsidiary-company fields and their labels. The controller must
 * be injected before load, because every load step reads it without a null check.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.EventModel;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
  [SmartPart("DORVAFEN.Type.Beg13abVerwaltungsvermoegenView")] 
  public partial class Beg13abVerwaltungsvermoegenView : EFViews, ISmartPartInfoProvider
  {

    /// <summary>
    /// Set only through the injected Controller property. OnLoad and OnDarstellungChanged
    /// dereference it directly, so it must be assigned before either runs.
    /// </summary>
    private Beg13abController controller;
    
    /// <summary>
    /// The injection framework fills this property when it builds the view. The view never assigns
    /// it itself.
    /// </summary>
    [Dependency(NotPresentBehavior = NotPresentBehavior.ThrowsException)]
    public Beg13abController Controller
    {
      get { return controller; }
      set { controller = value; }
    }

    #region Constructors

    [InjectionConstructor]
    public Beg13abVerwaltungsvermoegenView()
    {
      InitializeComponent();
    }

    #endregion


    #region ISmartPartInfoProvider Members

    /// <summary>
    /// Delegates to the designer-created infoProvider, whose only item is windowSmartPartInfo1 with
    /// an empty title and description.
    /// </summary>
    public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
    {
      return infoProvider.GetSmartPartInfo(smartPartInfoType);
    }

    /// <summary>
    /// Fired when the SmartPart wants to refresh the info. Objects
    /// implementing the <see cref="ISmartPartInfoProvider"/> interface provide
    /// additional information about themselves to the workspace. The
    /// workspace uses this info to render the SmartPart or to render
    /// visual items around the SmartPart.
    /// </summary>
    public event EventHandler RefreshSmartPartInfo;
    /// <summary>
    /// Is called when ever the RefreshSmartPartInfo Event should be triggered.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private void FireRefreshSmartPartInfo()
    {
      // Copying the delegate to a local first means a handler removed between the null check and
      // the call cannot lead to invoking null.
      var ev = RefreshSmartPartInfo;
      if (ev != null)
      {
        ev(this, EventArgs.Empty);
      }
    }

    #endregion

    /// <summary>
    /// base.OnLoad runs first so other Load subscribers see the form before the
    /// controller-dependent setup.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      SetOwnerWorkItemForControls();
      SetControllerAsBindingSource();
      SetControllerEvents();
      SetControlToFocus();
      SetDefaultForCollapsiblePanels();
    }

    private void SetControllerAsBindingSource()
    {
      // The designer bound to the controller type only, so fields show no values until this
      // instance is assigned. Bindings use OnPropertyChanged mode, so each edit is written into
      // the controller as the text changes.
      bindingSourceBeg13abVerwaltungsvermoegen.DataSource = controller;

    }

    private void SetOwnerWorkItemForControls()
    {
      HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);      
    }

    private void SetControllerEvents()
    {
      // The view only subscribes the controller's own handler to the controller's own
      // PropertyChanged event. Any reaction to edited values happens inside the controller.
      this.controller.PropertyChanged += new PropertyChangedEventHandler(controller.MyPropertyChangedEventHandler);
    }

    private void SetControlToFocus()
    {
      // This text box is in the first row of the first panel and has TabIndex 0, so focus starts
      // at the top of the form.
      this.ControlToFocus = this.txtDrittenZurNutzungUeberlasseneGrundstuecke;     
    }

    private void SetDefaultForCollapsiblePanels()
    {
      // TogglePanelState flips the current state, so each panel is toggled only when expanded. An
      // unconditional call would reopen a panel that is already collapsed.
      if (this.cpUebrigesVerwaltungsVerm.IsExpanded)
      {
        cpUebrigesVerwaltungsVerm.TogglePanelState();
      }
      if (this.cpJungesUebrigesVerwaltungsVerm.IsExpanded)
      {
        cpJungesUebrigesVerwaltungsVerm.TogglePanelState();
      }
      if (this.cpFinanzmittel.IsExpanded)
      {
        cpFinanzmittel.TogglePanelState();
      }
      if (this.cpJungeFinanzmittel.IsExpanded)
      {
        cpJungeFinanzmittel.TogglePanelState();
      }      


    }

    #region Event Subscriptions


    /// <summary>
    /// The UserInterface thread option delivers the event on the UI thread, which the control
    /// property writes below require. Visible and Enabled read the same flag, so a hidden field is
    /// always disabled too. Each label follows its own text box's flag.
    /// </summary>
    [EventSubscription("topic://DORVAFEN.UI.Event.DarstellungChanged", ThreadOption.UserInterface)]
    public void OnDarstellungChanged(Object sender, EventArgs e)
    {
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Visible = this.controller.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;      
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Visible = this.controller.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;
      
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Visible = this.controller.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible;
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Visible = this.controller.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible;
      
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Visible = controller.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible;
      this.txtFinanzmittelNachgeordneterGesellschaften.Visible = controller.IsFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbFinanzmittelNachgeordneterGesellschaften.Visible = controller.IsFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Visible = controller.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible;

      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Visible = controller.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Visible = controller.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible;
      
      this.txtUebrigesVerwaltVermNachgeordneterGesellschaften.Enabled = this.controller.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;
      this.lbUebrigesVerwaltVermNachgeordneterGesellschaften.Enabled = this.controller.IsUebrigesVerwaltVermNachgeordneterGesellschaftenVisible;
      
      this.txtVerwaltVermNachgeordneterGesellschaftenJueV.Enabled = this.controller.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible;
      this.lbVerwaltVermNachgeordneterGesellschaftenJueV.Enabled = this.controller.IsVerwaltVermNachgeordneterGesellschaftenJueV_Visible;
      
      this.txtForderungenGegenueberNachgeordnetenGesellschaften.Enabled = controller.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible;
      this.txtFinanzmittelNachgeordneterGesellschaften.Enabled = controller.IsFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbFinanzmittelNachgeordneterGesellschaften.Enabled = controller.IsFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbForderungenGegenueberNachgeordnetenGesellschaften.Enabled = controller.IsForderungenGegenueberNachgeordnetenGesellschaftenVisible;

      this.txtJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Enabled = controller.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible;
      this.lbJungeFinanzmittelNachgeordneterGesellschaftenJuFm.Enabled = controller.IsJungeFinanzmittelNachgeordneterGesellschaftenVisible;
    }

    #endregion


  }
}
