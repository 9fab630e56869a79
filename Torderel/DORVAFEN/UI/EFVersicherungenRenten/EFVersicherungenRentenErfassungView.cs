/*
 * Binds this Windows Forms entry screen to an injected controller and shows the controller's error
 * and warning texts next to the fields. OnLoad points the designer's binding source at the
 * controller, fills the beneficiary combo from the controller's person list, and passes the
 * controller's work item and the error provider to every child control. It then subscribes to the
 * controller's PropertyChanged and sets the first focus. The Validated handlers of single fields
 * and two event-broker topics re-read the controller's messages. Every controller property change
 * is republished globally as a grid refresh, so the controller must be set before OnLoad reads it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFVersicherungenRenten
{
  /// <summary>
  /// GUI für Erfassung eines Gegenstandes vom Typ Versicherungen/Renten
  /// Als Datenquelle dient der BindingSource der im Designer für die Datenanbindung hinzugefügt wurde.
  /// Der Name der Eigenschaft als DataMember im Projekt-Hauptnamensraum der Basis in der Datei Base zu finden.
  /// </summary>
  [SmartPart("DORVAFEN.Type.EFVersicherungenRentenErfassungView")]
  public partial class EFVersicherungenRentenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
  {
    /// <summary>
    /// The Dependency attribute lets the object builder supply this controller. From OnLoad until
    /// Dispose, every member of the view reads it.
    /// </summary>
    [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
    public EFVersicherungenRentenErfassungController Controller
    {
      get { return controller; }
      set { controller = value; }
    }

    #region Constructors

    [InjectionConstructor()]
    public EFVersicherungenRentenErfassungView()
    {
      InitializeComponent();
    }
    #endregion



    #region ISmartPartInfoProvider Members

    public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
    {
      return infoProvider.GetSmartPartInfo(smartPartInfoType);
    }

    public event EventHandler RefreshSmartPartInfo;

    // ReSharper disable once UnusedMember.Local
    /// <summary> 
    /// Automatisches Refresh des SmartParts
    /// </summary> 
    private void FireRefreshSmartPartInfo()
    {
      EventHandler handler = RefreshSmartPartInfo;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    #endregion

    #region OnLoad

    /// <summary>
    /// The order matters. The binding source gets the controller first, so the designer bindings
    /// read real values. Only then is the beneficiary list attached, and the subscription comes
    /// after the bindings exist.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      SetControllerAsBindingSource();
      ConfigureComboxPersonenBindings();
      SetOwnerWorkItemForControls();
      SetErrorProviderAlignmentForControls();
      SetControllerEvents();
      SetControlToFocus();
    }

    private void SetControllerAsBindingSource()
    {
      bindingSourceEFVersicherungenRentenErfassung.DataSource = controller;
    }

    private void ConfigureComboxPersonenBindings()
    {
      // Items of PersonenListe must expose Key and Value. Value is shown, and Key flows through
      // SelectedValue into IdBerechtigter. SelectedValue is set again after DataSource because
      // assigning a list to a combo changes its selection.
      personenlisteBindingSource = new BindingSource {DataSource = Controller.PersonenListe};
      cbBerechtigter.DisplayMember = "Value";
      cbBerechtigter.ValueMember = "Key";
      cbBerechtigter.DataSource = personenlisteBindingSource;
      cbBerechtigter.SelectedValue = Controller.IdBerechtigter;
    }

    private void SetOwnerWorkItemForControls()
    {
      HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
    }

    private void SetErrorProviderAlignmentForControls()
    {
      HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider);
    }

    private void SetControllerEvents()
    {
      controller.PropertyChanged += ControllerPropertyChanged;
    }

    private void SetControlToFocus()
    {
      ControlToFocus = txtBezeichnung;
    }

    #endregion

    #region ErrorProvider + WarningProvider

    /// <summary>
    /// ThreadOption.UserInterface makes the broker call this on the UI thread, which the
    /// ErrorProvider calls need.
    /// </summary>
    [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption = ThreadOption.UserInterface)]
    public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
    {
      SetErrorWarningInfoProviderMessages();
    }

    [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption = ThreadOption.UserInterface)]
    public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
    {
      SetErrorWarningInfoProviderMessages(true);
    }

    /// <summary>
    /// The four error marks are refreshed before the warning. The empty flag reaches only the
    /// controller's error refresh, so the warning always shows the controller's current warning
    /// text.
    /// </summary>
    private void SetErrorWarningInfoProviderMessages(bool empty = false)
    {
      SetErrorProviderBezeichnung(empty);
      SetErrorProviderSteuerwertEingabe(empty);
      SetErrorProviderVerkehrswert(empty);
      SetErrorProviderBerechtigter(empty);
      SetWarningProviderVerkehrswertKleinerSteuerwert();
    }

    /// <summary>
    /// Each field helper first makes the controller recompute or clear all messages and then shows
    /// only its own field's text. An empty text removes the icon.
    /// </summary>
    private void SetErrorProviderBezeichnung(bool clear = false)
    {
      controller.RefreshErrorWarningInfoProviderMessages(clear);
      errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
    }

    private void SetErrorProviderSteuerwertEingabe(bool clear = false)
    {
      controller.RefreshErrorWarningInfoProviderMessages(clear);
      errorProvider.SetError(txtSteuerwert, controller.SteuerwertError);
    }

    private void SetErrorProviderVerkehrswert(bool clear = false)
    {
      controller.RefreshErrorWarningInfoProviderMessages(clear);
      errorProvider.SetError(txtVerkehrswert, controller.VerkehrswertError);
    }

    private void SetErrorProviderBerechtigter(bool clear = false)
    {
      controller.RefreshErrorWarningInfoProviderMessages(clear);
      errorProvider.SetError(cbBerechtigter, controller.BerechtigterFehltError);
    }

    /// <summary>
    /// warningProvider is a second ErrorProvider on the same text box, so an error icon and a
    /// warning icon can show at once.
    /// </summary>
    private void SetWarningProviderVerkehrswertKleinerSteuerwert()
    {
      warningProvider.SetError(txtVerkehrswert, controller.VerkehrswertSteuerwertWarning);
    }
    #endregion

    private void TxtBezeichnungValidated(object sender, EventArgs e)
    {
      SetErrorProviderBezeichnung();
    }

    /// <summary>
    /// Steuerwert is bound with OnValidation, so the controller already holds the new value when
    /// Validated fires. The warning is refreshed last because it compares both values.
    /// </summary>
    private void TxtSteuerwertValidated(object sender, EventArgs e)
    {
      SetErrorProviderSteuerwertEingabe();
      controller.EingabeNachVerkehrswertUebernehmen(txtSteuerwert.Text, txtVerkehrswert.Text);
      SetWarningProviderVerkehrswertKleinerSteuerwert();
    }

    private void TxtVerkehrswertValidated(object sender, EventArgs e)
    {
      SetErrorProviderVerkehrswert();
      SetWarningProviderVerkehrswertKleinerSteuerwert();
    }

    /// <summary>
    /// Toggling survivor benefits re-checks only the beneficiary error, the same check as the
    /// combo's own Validated handler.
    /// </summary>
    private void HinterbliebenenbezuegeValidated(object sender, EventArgs e)
    {
      SetErrorProviderBerechtigter();
    }

    private void BerechtigterValidated(object sender, EventArgs e)
    {
      SetErrorProviderBerechtigter();
    }

    /// <summary>
    /// Any property change, whatever its name, triggers a grid refresh.
    /// </summary>
    private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      FireRefreshGridAllgemein();
    }

    /// <summary>
    /// Published with global scope under the grid-refresh topic, so subscribers outside this work
    /// item receive it too.
    /// </summary>
    [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
    public event EventHandler RefreshGridAllgemein;

    private void FireRefreshGridAllgemein()
    {
      EventHandler handler = RefreshGridAllgemein;
      if (handler != null) handler(this, null);
    }

    /// <summary>
    /// Removing the handler stops the controller from keeping this disposed view alive and from
    /// raising grid refreshes for it.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
      controller.PropertyChanged -= ControllerPropertyChanged;
    }
  }
}
