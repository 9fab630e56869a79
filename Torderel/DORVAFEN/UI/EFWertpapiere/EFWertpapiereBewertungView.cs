/*
 * Binds five input boxes to the injected controller and shows the controller's per-field error
 * texts beside them. OnLoad makes the controller the binding source, passes its work item to every
 * child control, attaches the error provider and sets the first focus, so the controller must be
 * injected before the form loads. Each box's Validated handler asks the controller to refresh its
 * messages and then copies the matching error text onto that box. Two global event topics refresh
 * or clear all five at once, and the valuation link publishes the controller's mask data.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.EventModel;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
  /// <summary>
  /// Stellt die Bewertungsmaske für Wertpapiere dar
  /// </summary>
  [SmartPart("DORVAFEN.Type.EFWertpapiereBewertungView")]
  public partial class EFWertpapiereBewertungView : EFViews, ISmartPartInfoProvider
  {
    /// <summary>
    /// Backs Controller. OnLoad and every error and valuation method read it, so it must be set
    /// before the form loads.
    /// </summary>
    EFWertpapiereBewertungController controller;

    public EFWertpapiereBewertungView()
    {
      InitializeComponent();
    }

    [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
    public EFWertpapiereBewertungController Controller
    {
      get
      {
        return controller;
      }

      set
      {
        controller = value;
      }
    }

    #region Events

    protected override void OnLoad(System.EventArgs e)
    {
      base.OnLoad(e);

      // Runs first so the bound boxes show the controller's current values before the other setup
      // steps.
      SetControllerAsBindingSource();

      SetOwnerWorkItemForControls();

      SetErrorProviderAlignmentForControls();

      SetzeFokus();
    }

    private void SetzeFokus()
    {
      ControlToFocus = txtAusgabewertDesDiskontpapieres;
    }

    #endregion

    #region Controls

    private void SetControllerAsBindingSource()
    {
      // Replaces the designer's type-only data source, which gives the bindings a schema but no
      // values, with the live controller instance.
      bindingSourceEFWertpapiereBewertung.DataSource = controller;
    }

    private void SetOwnerWorkItemForControls()
    {
      HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
    }

    #endregion

    #region SmartPartInfo

    public ISmartPartInfo GetSmartPartInfo(System.Type smartPartInfoType)
    {
      // Delegates to the designer's provider, whose only item is windowSmartPartInfo1.
      return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
    }

    public event System.EventHandler RefreshSmartPartInfo;

    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    void FireRefreshSmartPartInfo()
    {
      System.EventHandler handler = this.RefreshSmartPartInfo;
      if (handler != null)
        handler(this, System.EventArgs.Empty);
    }

    #endregion

    #region Error-Provider

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderAlignmentForControls()
    {
      HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);
      // Only the issue-value box gets a warning icon position; the error provider's alignment for
      // all controls comes from the helper.
      this.warningProvider.SetIconAlignment(this.txtAusgabewertDesDiskontpapieres, ErrorIconAlignment.TopLeft);
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderEmissionsrendite(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtEmissionsrendite, this.controller.EmissionsrenditeError);
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderAusgabewert(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtAusgabewertDesDiskontpapieres, this.controller.AusgabewertError);
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderAnzahlJahre(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      // The years box shows the controller's LaufzeitError rather than an error specific to years.
      this.errorProvider.SetError(this.txtAnzahlDerJahre, this.controller.LaufzeitError);
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderAnzahlMonate(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtAnzahlDerMonate, this.controller.AnzahlMonateError);
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private void SetErrorProviderAnzahlTage(bool clear = false)
    {
      this.controller.RefreshErrorWarningInfoProviderMessages(clear);
      this.errorProvider.SetError(this.txtAnzahlDerTage, this.controller.AnzahlTageError);
    }

    private void TxtAusgabewertValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderAusgabewert();
    }

    private void TxtEmissionsrenditeValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderEmissionsrendite();
    }

    private void TxtAnzahlJahreValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderAnzahlJahre();
    }

    private void TxtAnzahlMonateValidated(object sender, System.EventArgs e)
    {
      // Refreshes the years box too, because its LaufzeitError text can change when the months are
      // edited.
      this.SetErrorProviderAnzahlJahre();
      this.SetErrorProviderAnzahlMonate();
    }

    private void TxtAnzahlTageValidated(object sender, System.EventArgs e)
    {
      this.SetErrorProviderAnzahlJahre();
      this.SetErrorProviderAnzahlTage();
    }

    /// <summary>
    /// Runs on the UI thread because it sets error icons on controls.
    /// </summary>
    [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
    public void RefreshErrorWarningInfoProviderMessages(object sender, System.EventArgs e)
    {
      this.SetErrorWarningInfoProviderMessages(false);
    }

    [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
    public void ClearErrorWarningInfoProviderMessages(object sender, System.EventArgs e)
    {
      this.SetErrorWarningInfoProviderMessages(true);
    }

    /// <summary>
    /// Calls the controller's refresh once per field, so one pass refreshes it five times, each
    /// time with the same empty flag.
    /// </summary>
    private void SetErrorWarningInfoProviderMessages(bool empty = false)
    {
      this.SetErrorProviderAusgabewert(clear: empty);
      this.SetErrorProviderEmissionsrendite(clear: empty);
      this.SetErrorProviderAnzahlJahre(clear: empty);
      this.SetErrorProviderAnzahlMonate(clear: empty);
      this.SetErrorProviderAnzahlTage(clear: empty);
    }

    #endregion

    #region ButtonLeisteUnten
    private void OnLinkClickedBewertung(object sender, System.EventArgs e)
    {
      StartAuswertungDiskontpapiere();
    }

    [EventPublication("topic://DORVAFEN.UI.Event.StartAuswertungBewertungDiskontpapiere", PublicationScope.Global)]
    public event System.EventHandler<DiskontpapiereEventArgs> StarteAuswertungDiskontpapiere;

    void StartAuswertungDiskontpapiere()
    {
      var handler = this.StarteAuswertungDiskontpapiere;
      // The arguments are built even when nobody subscribes; they carry a fresh WorkContextKeys
      // and the controller's MaskenDaten object as it stands.
      DiskontpapiereEventArgs e = new DiskontpapiereEventArgs { WorkContext = new WorkContextKeys(), EFDiskontpapiereDaten = controller.MaskenDaten };

      if (handler != null)
        handler(this, e);
    }

    #endregion
  }
}
