/*
 * Shows the modal dialog for tax-favoured business assets and routes every user action to
 * subscribers as published events instead of acting on the data itself. The controller is injected
 * through the Controller property and must be present before OnLoad, which prepares it in a fixed
 * order. That order is: controller control data first, then the work item for every child control,
 * then the controller as the data source for the two checkbox bindings, then the tab contents
 * taken from the controller's State, and finally property-changed handling. Afterwards, OK asks
 * for validation and saving, a tab change can be cancelled by the outcome of the validation event,
 * and selecting "Auswertung" requests the calculation of the favoured assets.
 */
namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.Basis.Globals;
    using Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Interface;
    using Torderel.Framework.EventModel;
    using Torderel.Framework.ObjectBuilder;
    using Torderel.Framework.PresentationModel.Help;
    using Torderel.Framework.PresentationModel.SmartParts;
    using Torderel.Framework.Windows.Controls;

    using CancelEventArgs = System.ComponentModel.CancelEventArgs;
    using HelpButton = Torderel.Framework.Windows.Controls.HelpButton;
    using SmartPartInfoProvider = Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider;

    /// <summary>
    /// Dialog zur Eingabe der Sachinformation begünstigtes Unternehmensvermögenim Erbschaftsteuerrecht
    /// </summary>
    /// <seealso cref="System.Windows.Forms.UserControl" />
    /// <seealso cref="Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfoProvider" />
    [SmartPart("DORVAFEN.Type.Beg13abView")]
    public partial class Beg13abView : UserControl, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set only through the Controller property by the dependency framework. Every load step
        /// dereferences it, so a view used without injection fails in OnLoad.
        /// </summary>
        private Beg13abController controller;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Beg13abView()
        {
            // Builds the six tabs in a fixed order and binds both checkboxes to
            // bindingSourceBeg13abTab. At this point that source holds only the controller type;
            // the instance arrives later in SetControllerAsBindingSource.
            this.InitializeComponent();
        }

        /// <summary>
        /// Der Controller des Dialogs.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public Beg13abController Controller
        {
            get
            {
                return this.controller;
            }

            set
            {
                this.controller = value;
            }
        }

        /// <summary>
        /// Gibt die Beschreibung des SmartParts zurück
        /// </summary>
        /// <param name="smartPartInfoType">Typ der SmartPart-Information</param>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the designer's infoProvider, whose only item describes a modal fixed
            // dialog with btnOK as accept button and btnAbbrechen as cancel button.
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Event für das Aktualisieren der SmartPart-Information.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Die RefreshSmartPartInfo-Methode.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Called by Framework")]
        private void FireRefreshSmartPartInfo()
        {
            this.RefreshSmartPartInfo?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// OnLoad Methode.
        /// </summary>
        /// <param name="e">Eventargument</param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs before the binding source receives the controller, so the checkboxes read their
            // values after this initialisation.
            this.InitialisiereSteuerungsdaten();
            this.SetOwnerWorkItemForControls();
            this.SetControllerAsBindingSource();
            this.SetTabs();
            // Attached last, so property changes raised by the earlier load steps do not reach
            // MyPropertyChangedEventHandler.
            this.EnablePropertyChangedHandlingInController();
        }

        /// <summary>
        /// Initialisiert die Controller-Steuerungsdaten.
        /// </summary>
        private void InitialisiereSteuerungsdaten()
        {
            this.controller.InitialisiereSteuerungsdaten();
        }

        /// <summary>
        /// Aktiviert das PropertyChanged-Event im Controller.
        /// </summary>
        private void EnablePropertyChangedHandlingInController()
        {
            // Each call adds the handler once more; OnLoad is the only caller here, so it is
            // attached once per load.
            this.controller.PropertyChanged += this.controller.MyPropertyChangedEventHandler;
        }

        /// <summary>
        /// Liest die SmartParts aus dem Arbeitsbereich.
        /// </summary>
        private void SetTabs()
        {
            // Indexes follow the designer's order: 0 Allgemeines, 1 Verwaltungsvermögen, 2
            // Altersversorgungsvermögen, 3 Schulden, 4 Sonderbetriebsvermögen, 5 Auswertung. A
            // State entry that is not an ISmartPart makes the cast throw InvalidCastException.
            this.tc13abUnternehmensVerm.Tabs[0].SmartPart =
               (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAllgemeinesView"];
 
            this.tc13abUnternehmensVerm.Tabs[1].SmartPart =
                    (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHVerwaltungsvermoegenView"];
 
            this.tc13abUnternehmensVerm.Tabs[2].SmartPart =
                    (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAlterversorgungsvermoegenView"];
 
            this.tc13abUnternehmensVerm.Tabs[3].SmartPart =
                    (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSchuldenView"];
 
            // Index 5 must be filled before the removal below. After RemoveAt(4), Auswertung moves
            // to index 4 and index 5 no longer exists.
            this.tc13abUnternehmensVerm.Tabs[5].SmartPart =
                    (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHAuswertungView"];
 
            // If any one condition holds, the Sonderbetriebsvermögen tab is dropped. For example,
            // with ArtZuBewertendesUnternehmen set to AnteilAnGmbH the dialog shows five tabs, and
            // the smart part stored for Sonderbetriebsvermögen is never assigned.
            if (this.controller.Rechtsform == ArtUnternehmen.Einzelunternehmen
                                              ||
                                              this.controller.ArtZuBewertendesUnternehmen
                                              == ArtGegenstand.NiNoAntKapitalGesellschaften
                                              ||
                                              this.controller.ArtZuBewertendesUnternehmen ==
                                              ArtGegenstand.NoAntKapitalGesellschaften)
            {
                /* Tab Sonderbetriebsvermögen nicht anzeigen  */
                this.tc13abUnternehmensVerm.Tabs.RemoveAt(4);
            }
            else
            {
                this.tc13abUnternehmensVerm.Tabs[4].SmartPart =
                    (ISmartPart)this.controller.State["DORVAFEN.State.Beg13abUnternehmensVermEUGmbHSonderbetriebsvermoegenView"];
            }
        }

        /// <summary>
        /// Übergibt dem BindingSource ein Objekt der Daten (Controller).
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void SetControllerAsBindingSource()
        {
            // Replaces the designer's type placeholder with the controller instance. Both bindings
            // use OnPropertyChanged, so every checkbox click writes to the controller at once and
            // not on leaving the control.
            this.bindingSourceBeg13abTab.DataSource = this.controller;
        }

        /// <summary>
        /// Setzt das WorkItem des Controllers für alle Controls im Dialog.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            // Uses this.Controls, the view's own child controls, so the tab control, the
            // checkboxes and the buttons all receive the controller's work item.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
        }

        /// <summary>
        /// Der Button wurde geklickt.
        /// </summary>
        /// <param name="sender">Der Auslöser.</param>
        /// <param name="e">Der Event-Parameter.</param>
        private void BtnOklick(object sender, EventArgs e)
        {
            // Validation and saving are published in WorkItem scope, and error refresh follows in
            // Global scope. The view itself neither reads a result nor closes here.
            this.FireBeg13abUnternehmensVermValidierenUndSpeichern();
            FireRefreshErrorMessages();
        }

        /// <summary>
        /// Event zum Validieren und speichern
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.Beg13abUnternehmensVermValidierenUndSpeichern", PublicationScope.WorkItem)]
        public event EventHandler<EventArgs> Beg13abUnternehmensVermValidiernUndSpeichern;

        /// <summary>
        /// Fire-Methode für Event: Eingaben in den Tabs werden validiert und gespeichert
        /// </summary>
        private void FireBeg13abUnternehmensVermValidierenUndSpeichern()
        {
            this.Beg13abUnternehmensVermValidiernUndSpeichern?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Event zum Aktualisieren der Fehler beim Validieren
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.Beg13abUnternehmensVermRefreshErrorMessages", PublicationScope.Global)]
        public event System.EventHandler RefreshErrorMessages;

        /// <summary>
        /// Fire-Methode zum Event: Aktualisieren der Fehlermeldung im Anzeigebereich [StatusBar]
        /// </summary>
        private void FireRefreshErrorMessages()
        {
            // Subscribers receive null as event arguments, not EventArgs.Empty.
            this.RefreshErrorMessages?.Invoke(this, null);
        }

        /// <summary>
        /// Tabcontrol SelectedTabChanged.
        /// </summary>
        /// <param name="sender">Auslöser.</param>
        /// <param name="e">Event-Parameter.</param>
        private void Tc13abUnternehmensVermSelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Matches the title literally and case-sensitively against the designer text, so
            // renaming the tab title in the designer silently stops the calculation request.
            if (e.TabInfo.Title.Equals("Auswertung"))
            {
                this.FireBeguenstigtesVermoegenBerechnen();
            }
        }

        /// <summary>
        /// Event für das Berechnen des Begüngstigten Vermögen.
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.BeguenstigtesVermoegenBerechnen", PublicationScope.Global)]
        public event EventHandler BeguenstigtesVermoegenBerechnen;

        /// <summary>
        /// Ruft das Event zum berechnen des Begüngtstigen Vermögens.
        /// </summary>
        private void FireBeguenstigtesVermoegenBerechnen()
        {
            this.BeguenstigtesVermoegenBerechnen?.Invoke(this, null);
        }

        /// <summary>
        /// Der Wechsel des Tab-Controls wird abgefangen: ggf. wird der Wechsel verhindert.
        /// </summary>
        /// <param name="sender">Der Auslöser.</param>
        /// <param name="e">Der Event-Parameter.</param>
        private void Tc13abUnternehmensVermSelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // A change whose TabInfo is titled "Allgemeines" goes through without validation and
            // without refreshing error messages.
            if (e.TabInfo.Title.Equals("Allgemeines"))
            {
                return;
            }

            // Any other change is cancelled unless validation reports success. Error messages are
            // refreshed whether or not the change was cancelled.
            e.Cancel = !this.FireBeg13abTabeAllgemeinesValidieren();
            this.FireRefreshErrorMessages();
        }

        /// <summary>
        /// Event zum Validieren.
        /// </summary>
        [EventPublication("topic://DORVAFEN.UI.Event.Beg13abTabeAllgemeinesValidierenMitResult", PublicationScope.WorkItem)]
        public event EventHandler<ValidierungEventArgs> Beg13abTabeAllgemeinesValidieren;

        /// <summary>
        /// Fire-Methode für Event: Eingaben im Tab Allgemeines werden validiert
        /// </summary>
        /// <returns>falls true, kann der Tab gewechselt werden</returns>
        private bool FireBeg13abTabeAllgemeinesValidieren()
        {
            // One instance is shared by all subscribers, so with several handlers the last value
            // written to Successful decides.
            var e = new ValidierungEventArgs();
            var eventHandler = this.Beg13abTabeAllgemeinesValidieren;
            // With no subscriber the result is false, so every tab change that needs validation is
            // cancelled.
            if (eventHandler == null)
            {
                return false;
            }

            eventHandler(this, e);
            return e.Successful;
        }

        /// <summary>
        /// Die HelpButton-Methode.
        /// </summary>
        /// <param name="sender">Absender.</param>
        /// <param name="e">Event-Parameter.</param>
        private void HelpButtonClick(object sender, EventArgs e)
        {
            this.FireOpenHelpForBeg13ab();
        }

        /// <summary>
        /// Occurs when [open help for beg13ab].
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.OpenHelpForBeg13ab", PublicationScope.Global)]
        public event EventHandler OpenHelpForBeg13ab;

        /// <summary>
        /// Fires the open help for beg13ab.
        /// </summary>
        private void FireOpenHelpForBeg13ab()
        {
            // Like the other fire methods, this uses the null-conditional call, so nothing happens
            // when no subscriber is attached.
            this.OpenHelpForBeg13ab?.Invoke(this, EventArgs.Empty);
        }
    }
}
