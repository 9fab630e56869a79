/*
 * Form view for one addition item, whose text boxes bind through a BindingSource to the injected
 * controller. OnLoad wires everything in order: the controller becomes the data source, controls
 * get its WorkItem, its PropertyChanged is observed, and error providers are attached. Field
 * errors are pulled from the controller when a field is validated or when the broker raises the
 * refresh or clear topics. Every controller property change is republished globally as a
 * grid-reload event, and Dispose detaches that handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.EventModel;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.Windows.Controls;

namespace Torderel.DORVAFEN.UI.EFHinzurechnungen
{

    /// <summary>
    /// Erfassung der Hinzurechnungen
    /// </summary>
    [SmartPartAttribute("DORVAFEN.Type.EFHinzurechnungenErfassungView")]
    public partial class EFHinzurechnungenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        /// <summary>
        /// Injected by the object builder, which creates a new controller if none is registered;
        /// OnLoad and Dispose dereference it, so it must be set before either runs.
        /// </summary>
        private EFHinzurechnungenErfassungController controller;
        /// <summary>
        /// Controller setzen
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFHinzurechnungenErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }
        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="EFHinzurechnungenErfassungView"/> Klasse.
        /// </summary>
        [InjectionConstructor()]
        public EFHinzurechnungenErfassungView()
        {
            ///
            /// Designerunterstuetzung
            /// 
            InitializeComponent();
        }

        /// <summary>
        /// Returns the <see cref="ISmartPartInfo"/> object corresponding to the
        ///  specified type.
        /// </summary>
        /// <param name="smartPartInfoType">The exact type of <see cref="ISmartPartInfo"/> desired.</param>
        /// <returns>An <see cref="ISmartPartInfo"/> object.</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the designer's infoProvider, which holds windowSmartPartInfo1 with the
            // title "{0}".
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Fires the RefreshSmartPartInfo event.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Signals the framework that the title has changed.
        /// </summary>
        void FireRefreshSmartPartInfo()
        {
            // The null check avoids a NullReferenceException when nothing has subscribed.
            if (RefreshSmartPartInfo != null)
            {
                RefreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetControllerAsBindingSource();
            SetOwnerWorkItemForControls();
            SetControllerEvents();
            SetErrorProviderAlignmentForControls();
            this.SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // Replaces the designer's typeof(controller) placeholder with the live instance, so
            // the five bindings read and write the controller's properties.
            this.bindingSourceEFHinzurechnungenErfassung.DataSource = controller;
        }

        private void SetOwnerWorkItemForControls()
        {
            // Needs controller.WorkItem, so it can only run once the controller has been injected.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }

        private void SetControllerEvents()
        {
            controller.PropertyChanged += new PropertyChangedEventHandler(this.ControllerPropertyChanged);
        }

        private void SetErrorProviderAlignmentForControls()
        {
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);
            warningProvider.SetIconAlignment(txtSteuerwert, ErrorIconAlignment.TopLeft);
        }

        private void SetControlToFocus()
        {
            this.ControlToFocus = txtBezeichnung;
        }

        /// <summary>
        /// ThreadOption.UserInterface marshals the broker call onto the UI thread, which is
        /// required because the handler sets error icons on controls.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages();
        }

        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// The description, value and date fields are updated here.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(Boolean empty = false)
        {
            this.SetErrorProviderBezeichnung(empty);
            this.SetErrorProviderVerkehrswert(empty);
            this.SetErrorProviderDatum(empty);
        }

        private void SetErrorProviderBezeichnung(Boolean clear = false)
        {
            // The controller recomputes its error strings first, passing the clear flag, so the
            // property read next reflects current data; an empty or null string removes the icon.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(this.txtBezeichnung, controller.BezeichnungError);
        }

        private void SetErrorProviderVerkehrswert(Boolean clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // txtSteuerwert is bound to WertBeiZurechnung, but its error text comes from
            // VerkehrswertError.
            errorProvider.SetError(this.txtSteuerwert, controller.VerkehrswertError);
        }

        private void SetErrorProviderDatum(Boolean clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(this.txtDatum, controller.DatumError);
        }

        /// <summary>
        /// Validated fires after the control loses focus and passes validation, so the icon updates
        /// once per edit rather than per keystroke.
        /// </summary>
        private void TxtBezeichnungValidated(Object sender, EventArgs e)
        {
            this.SetErrorProviderBezeichnung();
        }

        private void TxtVerkehrswertValidated(Object sender, EventArgs e)
        {
            this.SetErrorProviderVerkehrswert();
        }

        private void TxtDatumValidated(Object sender, EventArgs e)
        {
            this.SetErrorProviderDatum();
        }

        /// <summary>
        /// Any property name triggers a reload. Bezeichnung, PreisIndex and Datum use
        /// DataSourceUpdateMode.OnPropertyChanged, so they reach the controller on each text
        /// change, while WertBeiZurechnung and Notiz are written on validation.
        /// </summary>
        private void ControllerPropertyChanged(Object sender, PropertyChangedEventArgs e)
        {
            FireRefreshGridAllgemein();
        }

        /// <summary>
        ///  Event fuer das Neuladen des Grids, nach einer Aenderung im Detail
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        /// <summary>
        /// Zeigt die Aenderung dem Sender an, dass sich Daten geaendert haben
        /// </summary>
        void FireRefreshGridAllgemein()
        {
            if (RefreshGridAllgemein != null)
            {
                // Raised with null event args and published globally, so every subscriber to the
                // topic reloads.
                RefreshGridAllgemein(this, null);
            }
        }

        /// <summary>
        /// Aufraeumen vor dem Schliessen des Views
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            // Detaching stops the controller from calling into, or keeping alive, a disposed view;
            // a new delegate for the same method and target removes the one added in
            // SetControllerEvents.
            controller.PropertyChanged -= new PropertyChangedEventHandler(this.ControllerPropertyChanged);
        }
    }
}
