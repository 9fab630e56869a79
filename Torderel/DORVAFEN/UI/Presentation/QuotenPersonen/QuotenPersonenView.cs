using System;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.Messages;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.StateModel;
using Torderel.Framework.Windows.Forms;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.UI.Presentation.QuotenPersonen
{
    /// <summary>
    /// MainView der Quotenübersicht
    /// </summary>
    /// <seealso cref="UserControl" />
    /// <seealso cref="ISmartPartInfoProvider" />
    [ActionContext("View")]
    [SmartPart("DORVAFEN.Type.QuotenPersonenView")]
    public sealed partial class QuotenPersonenView : UserControl, ISmartPartInfoProvider
    {
        private QuotenPersonenController controller;
        private ISmartPart smartPart;
        private IWorkspace workspace;
        private string outPath;
        private string smartPartTitel;

        public QuotenPersonenView()
        {
            InitializeComponent();

            // Für die korrekte Darstellung der Metadatensatzcontrols den AutoScaleMode auf Font setzen.
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowOnly;
            Margin = new Padding(0, 0, 0, 0);

            // Maximalgröße soll auf dem Monitor nicht übersteigen
            Size maximumSize = Screen.PrimaryScreen.WorkingArea.Size;
            MaximumSize = maximumSize;
        }

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public QuotenPersonenController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        public string OutPath { get { return outPath; } }

        private IMessageManager dflmessageserviceManager;

        /// <summary>
        /// Method to expose the message service.
        /// Used by panels to access the message service.
        /// </summary>
        public IMessageManager MessageService
        {
            get { return dflmessageserviceManager ?? (dflmessageserviceManager = Controller.WorkItem.RootWorkItem.Services.Get<IMessageManager>()); }
        }

        [State("DORVAFEN.State.SmartPartTitel")]
        public string SmartPartTitel
        {
            get { return smartPartTitel; }
            set
            {
                smartPartTitel = value;
                windowSmartPartInfoQuotenPersonen.Title = smartPartTitel;
                FireRefreshSmartPartInfo();
            }
        }

        /// <summary>
        /// Ereignisbehandlung, wenn sich der Zustand <see cref="SmartPartTitel" /> geändert hat.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Daten zum Ereignis.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes"),
         StateChanged("DORVAFEN.State.SmartPartTitel", ThreadOption.UserInterface)]
        public void OnStateChangedSmartPartTitel(object sender, StateChangedEventArgs e)
        {
            try
            {
                if (e == null)
                {
                    return;
                }
                SmartPartTitel = e.NewValue as string;
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>
        /// Wird ausgelöst, beim ersten Laden des Fensters.
        /// </summary>
        /// <param name="e">Daten zum Ereignis.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                base.OnLoad(e);

                windowSmartPartInfoQuotenPersonen.MinimumSize = new Size(600, 750);
                Dock = DockStyle.Fill;

                ConfigureControls();
                SetErrorProviderAlignmentForControls();

                Controller.CreateSmartPart("DORVAFEN.Type.QuotenPersonenParentelPanelView", typeof(ParenteldarstellungView));
                Controller.CreateSmartPart("DORVAFEN.Type.QuotenPersonenListeView", typeof(PersonenListeView));
                SetControllerAsBindingSource();

                InitialShowSmartPartGrafikAndListe();

                Application.Idle += OnApplicationIdle;
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        private void SetErrorProviderAlignmentForControls()
        {
            errorProvider1.SetIconAlignment(headlinePersonenverwaltung, ErrorIconAlignment.MiddleRight);
            errorProvider1.SetIconAlignment(labelSachverhaltFamilienstand, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(rbErbeinsetzungsverfahren, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(labelSachverhaltGesetzliche, ErrorIconAlignment.TopLeft);

            errorProviderWarning.SetIconAlignment(headlinePersonenverwaltung, ErrorIconAlignment.MiddleRight);
            errorProviderWarning.SetIconAlignment(labelSachverhaltFamilienstand, ErrorIconAlignment.TopLeft);
            errorProviderWarning.SetIconAlignment(rbErbeinsetzungsverfahren, ErrorIconAlignment.TopLeft);
            errorProviderWarning.SetIconAlignment(labelSachverhaltGesetzliche, ErrorIconAlignment.TopLeft);

            errorProviderInfo.SetIconAlignment(headlinePersonenverwaltung, ErrorIconAlignment.MiddleRight);
            errorProviderInfo.SetIconAlignment(labelSachverhaltFamilienstand, ErrorIconAlignment.TopLeft);
            errorProviderInfo.SetIconAlignment(rbErbeinsetzungsverfahren, ErrorIconAlignment.TopLeft);
            errorProviderInfo.SetIconAlignment(labelSachverhaltGesetzliche, ErrorIconAlignment.TopLeft);
        }

        private void SetErrorProvider()
        {
            SetErrorProviderFamilienstandGatte();
            SetErrorProviderErbeinsetzung();
        }

        private void SetErrorProvideHeadlinePersonen()
        {
            errorProviderInfo.SetError(headlinePersonenverwaltung, Controller.ErbfallGesamtErrorText);
        }

        private void SetErrorProviderFamilienstandGatte()
        {
            errorProviderWarning.SetError(labelSachverhaltFamilienstand, Controller.FamilienstandGatteErrorText);
        }

        private void SetErrorProviderErbeinsetzung()
        {
            errorProvider1.SetError(rbErbeinsetzungsverfahren, Controller.ErbeinsetzungErrorText);

            errorProviderWarning.SetError(rbErbeinsetzungsverfahren, Controller.ErbeinsetzungWarnungText);
            errorProviderWarning.SetError(labelSachverhaltGesetzliche, Controller.ErbeinsetzungWarnungText);
        }

        private void ConfigureControls()
        {
            headlinePersonenverwaltung.OwnerWorkItem = Controller.WorkItem;
            headlinePersonenverwaltung.TabStop = false;

            rbAuswahlAnsicht.OwnerWorkItem = Controller.WorkItem;
            rbAuswahlAnsicht.DataBindings.Add("SelectedValue", iQuotenPersonenMaskenDatenBindingSource, "ArtAnsicht",
                                              false,
                                              DataSourceUpdateMode.OnPropertyChanged);

            rbErbeinsetzungsverfahren.OwnerWorkItem = Controller.WorkItem;
            rbErbeinsetzungsverfahren.DataBindings.Add("SelectedValue", iQuotenPersonenMaskenDatenBindingSource, "Erbverteilungsverfahren",
                                              false, DataSourceUpdateMode.OnPropertyChanged);

        }

        /// <summary>
        /// Event handler for the application's Idle event.
        /// Meldet sich ab, sobald das übergeordnete Formular vorhanden ist.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Daten zum Ereignis.</param>
        private void OnApplicationIdle(Object sender, EventArgs e)
        {
            try
            {
                if (ParentForm != null)
                {
                    // Event abmelden, da wir die Aufgabe erledigt haben.
                    Application.Idle -= OnApplicationIdle;
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
                throw;
            }
        }

        /// <summary>
        /// Setzt den Controller als Datenquelle der BindingSources.
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            iQuotenPersonenMaskenDatenBindingSource.DataSource = Controller;
            bindingSourcePersonenListe.DataSource = Controller;
        }

        ///<summary>
        ///The &lt;see cref="ActionCatalog" /&gt; is calling this event with topic "ActivateActionContext" when the view get focus from windows.
        ///</summary>
        [EventPublication("topic://IActionManager/ActivateActionContext")]
        public event EventHandler<ActionContextEventArgs> ActivateActionContext;

        ///<summary>
        ///The &lt;see cref="ActionCatalog" /&gt; is calling this event with topic "DeactivateActionContext" when the view lost focus from windows.
        ///</summary>
        [EventPublication("topic://IActionManager/DeactivateActionContext")]
        public event EventHandler<ActionContextEventArgs> DeactivateActionContext;

        /// <summary>
        /// Raises the <see cref="Control.Enter" /> event.
        /// </summary>
        /// <param name="e">Ereignisargumente.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnEnter(EventArgs e)
        {
            try
            {
                base.OnEnter(e);

                // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
                EventHandler<ActionContextEventArgs> copy = ActivateActionContext;
                if (copy != null)
                {
                    copy(this, new ActionContextEventArgs(this));
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>
        /// Raises the <see cref="Control.Leave" /> event.
        /// </summary>
        /// <param name="e">Ereignisargumente.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnLeave(EventArgs e)
        {
            try
            {
                base.OnLeave(e);

                // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
                EventHandler<ActionContextEventArgs> copy = DeactivateActionContext;
                if (copy != null)
                {
                    copy(this, new ActionContextEventArgs(this));
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
        /// <summary>
        /// Wird ausgelöst, wenn sich der Zustand SmartPartTitel geändert hat.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

#if !ANALYSIS
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
#endif
        private void FireRefreshSmartPartInfo()
        {
            // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
            EventHandler copy = RefreshSmartPartInfo;
            if (copy != null)
            {
                copy(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Updates visual representation of aggregate after commit or undo of changes.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="eventArgs">Datencontainer des Ereignisses.</param>
        [EventSubscription("topic://DORVAFEN.Event.PersonenRefreshDisplay", ThreadOption.UserInterface)]
        public void PersonenRefreshDisplay(Object sender, EventArgs eventArgs)
        {
            ShowSmartPartGrafikOrListe();
            SetErrorProviderFamilienstandGatte();
            SetErrorProviderErbeinsetzung();
            SetErrorProvideHeadlinePersonen();
        }

        [EventPublication("topic://DORVAFEN.Event.PersonNeu", PublicationScope.WorkItem)]
#if !ANALYSIS
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly",
            MessageId = "ZuordnungAendern")]
#endif
        public event EventHandler<EventArgs> PersonNeuAnlegen;

        private void FirePersonNeu()
        {
            // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
            EventHandler<EventArgs> copy = PersonNeuAnlegen;
            if (copy != null)
            {
                DataEventArgs<int> eventArgs = new DataEventArgs<int>(-1);
                copy(this, eventArgs);
            }
        }

        [EventPublication("topic://DORVAFEN.Event.PersonenAuswertungErstellen", PublicationScope.WorkItem)]
        public event EventHandler PersonenAuswertungErstellen;

        private void FireAuswertungErstellen()
        {
            // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
            EventHandler copy = PersonenAuswertungErstellen;
            if (copy != null)
            {
                copy(this, null);
            }
        }

        #region events

        private void OnLayout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Wird ausgelöst, wenn auf Neu geklickt wird.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Daten zum Ereignis.</param>
        private void OnPersonNeuClick(object sender, EventArgs e)
        {
            FirePersonNeu();
        }

        /// <summary>
        /// Wird ausgelöst, wenn auf "Auswertung erstellen" geklickt wird.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Daten zum Ereignis.</param>
        private void OnAuswertungErstellenClick(object sender, EventArgs e)
        {
            FireAuswertungErstellen();
        }

        /// <summary>
        /// Events the handler for the ButtonSchliessen.Click event.
        /// </summary>
        /// <param name="sender">Ereignisauslöser.</param>
        /// <param name="e">Daten zum Ereignis.</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void ButtonSchliessenClick(object sender, EventArgs e)
        {
            try
            {
                FireQuotenPersonenViewSchliessen();
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        [EventPublication("topic://DORVAFEN.Event.QuotenPersonenViewSchliessen", PublicationScope.WorkItem)]
        public event EventHandler QuotenPersonenViewSchliessen;

        private void FireQuotenPersonenViewSchliessen()
        {
            // Falls es zum Ereignis eine Registrierung gibt, wird der Behandler der Ereignissenke ausgeführt.
            EventHandler copy = QuotenPersonenViewSchliessen;
            if (copy != null)
            {
                EventArgs eventArgs = new EventArgs();
                copy(this, eventArgs);
            }
        }

        #endregion

        private void ShowSmartPartGrafikOrListe()
        {
            SuspendLayout();

            switch (Controller.ArtAnsicht)
            {
                case ArtPersonenAnsicht.Grafik:
                    ShowSmartPart("DORVAFEN.Type.QuotenPersonenParentelPanelView");
                    break;
                case ArtPersonenAnsicht.Liste:
                    ShowSmartPart("DORVAFEN.Type.QuotenPersonenListeView");
                    break;
            }

            ResumeLayout();
        }

        private void InitialShowSmartPartGrafikAndListe()
        {
            SuspendLayout();
            ShowSmartPart("DORVAFEN.Type.QuotenPersonenListeView");
            ShowSmartPart("DORVAFEN.Type.QuotenPersonenParentelPanelView");
            ResumeLayout();
        }

        /// <summary>
        /// Shows the desired view
        /// </summary>
        /// <param name="smartPartTypeCatalogKey"></param>
        private void ShowSmartPart(string smartPartTypeCatalogKey)
        {
            SuspendLayout();
            smartPart = controller.WorkItem.SmartParts[smartPartTypeCatalogKey];
            SetDeckWorkspace();
            workspace.Show(smartPart);
            ResumeLayout();
        }

        private void SetDeckWorkspace()
        {
            if (workspace != null)
            {
                return;
            }

            workspace = controller.WorkItem.Workspaces["extendedDeckWorkspacePersonenGrafikListe"];
        }


        #region actions

        /// <summary>
        /// Creates and displays a QuotenPersonen report
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [ActionTarget("Person.ListeAusgeben")]
        public void OnListeAusgeben()
        {
            FireAuswertungErstellen();
        }

        /// <summary>
        /// Enable/disable state of the command 'Person löschen'
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [ActionStatus("Person.Loeschen")]
        public void OnPersonLoeschenState(CommandStatusQueryResult status)
        {
            if (status == null)
            {
                return;
            }

            status.Executable = false;
            status.Visible = false;
        }
        #endregion
    }
}
