/*
 * Shows an input form for a liability item and keeps it in step with an injected controller that
 * holds the data and its validation messages. OnLoad must run after injection: it points the
 * form's binding source at the controller, fills the person list, applies framework helpers, sets
 * the focus target and subscribes to controller changes. Error icons are refreshed from the
 * controller after a field is validated, or when the event broker publishes the refresh or clear
 * topics. Every controller property change is passed on as a global grid refresh event.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFGegenlVerbindlichkeiten
{
    /// <summary>
    /// Die Klasse beschreibt die Erfassungmaske einer EF gegen verbindlichkeiten.
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFGegenlVerbindlichkeitenErfassungView")]
    public partial class EFGegenlVerbindlichkeitenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        #region Member
        /// <summary>
        /// Set through Controller by dependency injection, which creates a new controller if none
        /// is registered; OnLoad, the error methods and Dispose all read it.
        /// </summary>
        private EFGegenlVerbindlichkeitenErfassungController controller;

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFGegenlVerbindlichkeitenErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        private BindingSource personenlisteBindingSource;

        #endregion

        #region Konstruktor

        /// <summary>
        /// Der Konstruktor erzeugt eine Instanz der EFGegenlVerbindlichkeitenErfassungView.
        /// </summary>
        [InjectionConstructor]
        public EFGegenlVerbindlichkeitenErfassungView()
        {
            InitializeComponent();
        }

        #endregion Konstruktor

        #region SmartParts
        /// <summary>
        /// Gibt die gesetzte SmartPartInfo zurück.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // infoProvider is filled in InitializeComponent with a single window info whose title
            // is the placeholder "{0}".
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            RefreshSmartPartInfo?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region eventHandling UserControl

        /// <summary>
        /// Sobald alle Controls im UserControl geladen sind, wird das OnLoad-Event ausgelöst.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The designer binds to the controller type only, so the bindings read and write real
            // values once the instance is assigned here.
            SetControllerAsBindingSource();

            ConfigureComboboxPersonenBindings();

            //Set Ownerworkitem for all Controls
            SetOwnerWorkItemForcontrols();

            //Align ErrorProvider to TopRight
            SetErrorProviderAlignmentForControls();

            //Controllerevents abonnieren
            SetControllerEvents();

            SetControlToFocus();
        }

        void SetControllerAsBindingSource()
        {
            this.bindingSourceEFGegenlVerbindlichkeiten.DataSource = controller;
        }

        /// <summary>
        /// Keeps its own BindingSource for the list, so the combo box does not share a currency
        /// manager with the form's main binding source.
        /// </summary>
        void ConfigureComboboxPersonenBindings()
        {
            this.personenlisteBindingSource = new BindingSource
                                                  {
                DataSource = this.Controller.PersonenListe
            };

            // List entries are shown by their Value property and identified by their Key property.
            this.cbBerechtigter.DisplayMember = "Value";
            this.cbBerechtigter.ValueMember = "Key";
            this.cbBerechtigter.DataSource = this.personenlisteBindingSource;
            // Assigning DataSource can move the selection to the first entry, so the controller's
            // stored IdBerechtigter is set again afterwards.
            this.cbBerechtigter.SelectedValue = this.Controller.IdBerechtigter;
        }

        void SetOwnerWorkItemForcontrols()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }

        void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider1);
        }

        void SetControllerEvents()
        {
            // Removed again in Dispose, so the controller stops calling into a disposed view.
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        void SetControlToFocus()
        {
            ControlToFocus = txtBezeichnung;
        }
        #endregion eventHandling UserControl

        #region ErrorProvider

        /// <summary>
        /// Die Methode setzt die im Controller zwischengespeicherten Error/Warning-Messages
        /// auf dem UserControl.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Runs on the UI thread because the subscription requests ThreadOption.UserInterface.
            SetErrorWarningInfoProviderMessages();
        }

        /// <summary>
        /// Die Methode löscht alle Error/Warning-Messages auf dem UserControl.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Passing true makes the controller clear its messages before they are shown, which
            // removes both error icons.
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Die Methode setzt die im Controller zwischengespeicherten Error/Warning-Messages
        /// auf dem UserControl. Es wird auch der ErrorProvider aktualisiert.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            //Set Error/Warnings
            SetErrorProviderBezeichnung(empty);
            // Each setter asks the controller to refresh its messages, so one call here refreshes
            // them twice.
            SetErrorProviderHoeheDerSchuld(empty);
        }

        /// <summary>
        /// Setzt die ErrorProvider für TxtBezeichnung
        /// </summary>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // An empty message removes the icon from the field.
            errorProvider1.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// Setzt die ErrorProvider für TxtHoeheDerSchuld
        /// </summary>
        private void SetErrorProviderHoeheDerSchuld(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider1.SetError(txtHoeheDerSchuld, controller.HoeheDerSchuldError);
        }
        #endregion ErrorProvider

        #region eventHandling

        void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung();
        }

        /// <summary>
        /// Steuerwert is bound with OnValidation, so the new value has reached the controller
        /// before Validated fires and the message reflects it. With format N0, 12345.6 is shown as
        /// 12,346 in an en-US culture.
        /// </summary>
        void TxtHoeheDerSchuldValidated(object sender, EventArgs e)
        {
            SetErrorProviderHoeheDerSchuld();
        }

        private void ControllerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The Bezeichnung binding updates on every property change, so typing can raise a grid
            // refresh for each keystroke that the controller reports.
            FireRefreshGridAllgemein();
        }

        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        void FireRefreshGridAllgemein()
        {
            // The event arguments are null, so subscribers must not use them.
            RefreshGridAllgemein?.Invoke(this, null);
        }

        #endregion eventHandling

        #region Destructor
        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Runs after base.Dispose and detaches the handler that was attached in OnLoad.
            controller.PropertyChanged -= ControllerPropertyChanged;
        }
        #endregion Destructor
    }
}
