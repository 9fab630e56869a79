/*
 * Edits one person by binding every input to the injected controller through
 * bindingSourcePersonBearbeiten, so the controller holds all field values, error texts and the
 * lists for the combo boxes. OnLoad points the binding source at the controller, fills the
 * relation combo boxes, sets the date limits and gives the controls the controller's WorkItem.
 * Each field's Validating handler asks the controller to check or refresh its errors and shows the
 * texts in errorProvider1. Nearly every field's Validated event is wired to BtnOKClick, so the
 * person is saved after each accepted edit. Unchecking Lebend or checking Ausschlagung raises a
 * global confirmation event whose handlers can cancel and so undo the change.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.StateModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Smartpart zum Bearbeiten von Personen.
    /// </summary>
    [ActionContext("View"), SmartPart("DORVAFEN.Type.PersonBearbeitenSmartpart")]
    public partial class PersonBearbeitenSmartpart : UserControl, ISmartPartInfoProvider
    {
        /// <summary>
        /// Set through the Controller property by the dependency container. Almost every method
        /// here dereferences it, so it must be set before OnLoad runs.
        /// </summary>
        private PersonBearbeitenSmartpartController controller;
        /// <summary>
        /// Created anew in ConfigureComboBoxBindings, each wrapping one list taken from the
        /// controller's MaskenDaten.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
        BindingSource beziehunglisteBindingSource, vaterlisteBindingSource, mutterlisteBindingSource,
            gattelisteBindingSource, erbverzichtlisteBindingSource;
        /// <summary>
        /// Applied to all three date text boxes in ConfigureControls, so they share one setting.
        /// </summary>
        private const int MilleniumThresholdDefault = 20;
        /// <summary>
        /// Lowest year accepted by the three date text boxes, also applied in ConfigureControls.
        /// </summary>
        private const int MinYearDefault = 1700;
        /// <summary>
        /// Backing field for SmartPartTitel; its setter also copies the value into
        /// windowSmartPartInfo1.
        /// </summary>
        private string smartPartTitel;

        /// <summary>
        /// Konstruktor.
        /// </summary>
        [InjectionConstructor]
        public PersonBearbeitenSmartpart()
        {
            // Only builds the controls. Everything that needs the controller waits for OnLoad,
            // because the controller is injected after construction.
            InitializeComponent();
        }

        /// <summary>
        /// Gibt den zugehörigen Controller zurück oder legt diesen fest.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.Ignore)]
        public PersonBearbeitenSmartpartController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        #region ISmartPartInfoProvider

        /// <summary>
        /// Gibt Informationen zum Smartpart zurück.
        /// </summary>
        /// <param name="smartPartInfoType">ISmartPartInfo-Typ</param>
        /// <returns>Informationen zum Smartpart</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // infoProvider holds windowSmartPartInfo1, which InitializeComponent sets up as a
            // modal window centered on its parent with the title "Angaben zur Person".
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
        /// <summary>
        /// Raised after the title changes, so hosts read the info from GetSmartPartInfo again.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        void FireRefreshSmartPartInfo()
        {
            // Copies the delegate to a local, so a handler removed between the null check and the
            // call cannot cause a null invocation.
            var handler = RefreshSmartPartInfo;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Bound to the framework state of the same name. The setter stores the value, updates the
        /// window title and only then raises RefreshSmartPartInfo, so listeners already see the new
        /// title.
        /// </summary>
        [State("DORVAFEN.State.SmartPartTitel")]
        private string SmartPartTitel
        {
            get { return smartPartTitel; }
            set
            {
                smartPartTitel = value;
                windowSmartPartInfo1.Title = smartPartTitel;
                FireRefreshSmartPartInfo();
            }
        }

        /// <summary>
        /// Reagiert auf das Ändern des State 'SmartPartTitel'.
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [StateChanged("DORVAFEN.State.SmartPartTitel", ThreadOption.UserInterface)]
        public void OnStateChangedSmartPartTitel(Object sender, StateChangedEventArgs e)
        {
            try
            {
                if (e == null)
                {
                    return;
                }

                // A NewValue that is not a string sets the title to null. Any exception here is
                // swallowed by the empty catch.
                SmartPartTitel = e.NewValue as string;
            }
            catch (Exception)
            {
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // If Controller is null or MaskenDaten has the wrong type, the first failing step
                // throws. The empty catch then leaves all later setup steps undone without any
                // message.
                base.OnLoad(e);

                // Must run first: the later steps and the designer bindings read the controller's
                // values through this binding source.
                SetControllerAsBindingSource();
                ConfigureComboBoxBindings();
                ConfigureControls();
                SetErrorProviderAlignmentForControls();
                SetOwnerWorkItemForControls();

                // The handler only removes itself once ParentForm is set.
                Application.Idle += OnApplicationIdle;

                // Both panels sit in panelInfo and fill it. Their Visible bindings
                // (IsWithAngabenErbschaft, IsEigentuemer) decide which one shows.
                panelAngabenZurErbschaft.Dock = DockStyle.Fill;
                panelFamilienstand.Dock = DockStyle.Fill;           
            } 
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Besides assigning WorkItems, this copies the three checkbox states straight from the
        /// controller. vater, mutter, gatte and erbverzicht already got the same WorkItem in
        /// ConfigureControls.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            personName.OwnerWorkItem = controller.WorkItem;
            personVorname.OwnerWorkItem = controller.WorkItem;
            gewillkuerteQuoteZaehler.OwnerWorkItem = controller.WorkItem;
            gewillkuerteQuoteNenner.OwnerWorkItem = controller.WorkItem;
            // These assignments raise CheckedChanged, but the confirmation handlers return early
            // unless the box has focus, so loading never prompts.
            isLebend.Checked = controller.IsLebend;
            isAusschlagung.Checked = controller.IsAusschlagung;
            IsPflichteilsverzicht.Checked = controller.IsPflichtteilsverzicht;
            vater.OwnerWorkItem = controller.WorkItem;
            mutter.OwnerWorkItem = controller.WorkItem;
            gatte.OwnerWorkItem = controller.WorkItem;
            erbverzicht.OwnerWorkItem = controller.WorkItem;
        }

        private void SetControllerAsBindingSource()
        {
            // Replaces the design-time controller type with the live instance. From here on, every
            // designer binding reads and writes this controller's properties.
            bindingSourcePersonBearbeiten.DataSource = Controller;
        }

        private void SetErrorProviderAlignmentForControls()
        {
            // Only these seven controls get an icon position here. All of them receive error texts
            // in the SetErrorProvider methods below.
            errorProvider1.SetIconAlignment(personName, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(geburtsdatum, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(familienstand, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(familienstandSeit, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(gueterstand, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(gueterstandSeit, ErrorIconAlignment.TopLeft);
            errorProvider1.SetIconAlignment(gewillkuerteQuoteZaehler, ErrorIconAlignment.TopLeft);
        }

        private void ConfigureControls()
        {
            // The same threshold and minimum year are applied to the birth date and both "seit"
            // dates.
            geburtsdatum.MillenniumThreshold = MilleniumThresholdDefault;
            familienstandSeit.MillenniumThreshold = MilleniumThresholdDefault;
            gueterstandSeit.MillenniumThreshold = MilleniumThresholdDefault;
            geburtsdatum.MinYear = MinYearDefault;
            familienstandSeit.MinYear = MinYearDefault;
            gueterstandSeit.MinYear = MinYearDefault;

            rbGeschlecht.OwnerWorkItem = Controller.WorkItem;

            // The gender binding is added at run time after OwnerWorkItem is set.
            // OnPropertyChanged writes Geschlecht back on every selection change, with formatting
            // turned off.
            rbGeschlecht.DataBindings.Add("SelectedValue", this.bindingSourcePersonBearbeiten, "Geschlecht", false, DataSourceUpdateMode.OnPropertyChanged);

            familienstand.OwnerWorkItem = controller.WorkItem;
            gueterstand.OwnerWorkItem = controller.WorkItem;
            beziehung.OwnerWorkItem = controller.WorkItem;
            vater.OwnerWorkItem = controller.WorkItem;
            mutter.OwnerWorkItem = controller.WorkItem;
            gatte.OwnerWorkItem = controller.WorkItem;
            erbverzicht.OwnerWorkItem = controller.WorkItem;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void ConfigureComboBoxBindings()
        {
            // With no MaskenDaten, the four relation combo boxes get no list.
            if (Controller.MaskenDaten != null)
            {
                // Beziehungsliste
                beziehunglisteBindingSource = new BindingSource();
                beziehunglisteBindingSource.DataSource = Controller.MaskenDaten.SpezielleBeziehungZumEigentuemerListe;
                // List entries are shown by Value and stored by Key. SelectedValue is set only
                // after DataSource, because assigning a data source resets the selection.
                beziehung.DisplayMember = "Value";
                beziehung.ValueMember = "Key";
                beziehung.DataSource = beziehunglisteBindingSource;
                // The relation's start value comes from MaskenDaten, while father, mother and
                // spouse take theirs from the controller.
                beziehung.SelectedValue = Controller.MaskenDaten.IdSpezielleBeziehungZumEigentuemer;

                // Väter
                vaterlisteBindingSource = new BindingSource();
                vaterlisteBindingSource.DataSource = Controller.MaskenDaten.PersonenListeVaeter;
                vater.DisplayMember = "Value";
                vater.ValueMember = "Key";
                vater.DataSource = vaterlisteBindingSource;
                vater.SelectedValue = Controller.IdVater;

                // Mütter
                mutterlisteBindingSource = new BindingSource();
                mutterlisteBindingSource.DataSource = Controller.MaskenDaten.PersonenListeMuetter;
                mutter.DisplayMember = "Value";
                mutter.ValueMember = "Key";
                mutter.DataSource = mutterlisteBindingSource;
                mutter.SelectedValue = Controller.IdMutter;

                // Ehepartner
                gattelisteBindingSource = new BindingSource();
                gattelisteBindingSource.DataSource = Controller.MaskenDaten.PersonenListeGatten;
                gatte.DisplayMember = "Value";
                gatte.ValueMember = "Key";
                gatte.DataSource = gattelisteBindingSource;
                gatte.SelectedValue = Controller.IdGatte;
            }
        }

        private void OnApplicationIdle(object sender, EventArgs e)
        {
            // ParentForm stays null until the smartpart sits in a window, so the handler keeps
            // firing on every idle pass until then.
            if (ParentForm != null)
            {
                Application.Idle -= OnApplicationIdle;
            }
        }

        /// <summary>
        /// Wired as the Validated handler of almost every input in the designer, so every edit that
        /// passes validation saves the person. The sender is always a control there, so the cast
        /// holds.
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            using (Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", this))
            {
                Tracer.Verbose("Torderel.DORVAFEN.Presentation", "Aufrufendes Eingabefeld: " + ((Control)sender).Name);

                // Saves on every Validated event, even when the value did not change.
                controller.OnSavePerson();
            }
        }

        /// <summary>
        /// Raised from elsewhere on the event topic. It re-reads all error texts from the
        /// controller rather than blanking the icons itself.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.PersonClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Runs the full refresh first, then the name, quota and birth date icons again.
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {

            SetErrorProvider();

            SetErrorProviderPersonName(empty);
            SetErrorProviderGewillkuerteQuote();
            SetErrorProviderPersonBirthdate();
        }

        private void SetErrorProviderPersonBirthdate()
        {
            // Each SetErrorProvider method follows this pattern: refresh the controller's texts,
            // then set one icon. An empty text removes the icon.
            controller.RefreshErrorMessages();
            errorProvider1.SetError(geburtsdatum, controller.PersonBirthdateErrorText);
        }

        private void SetErrorProviderGueterstandSeit()
        {
            controller.RefreshErrorMessages();
            errorProvider1.SetError(gueterstandSeit, controller.GueterstandSeitErrorText);
        }

        private void SetErrorProviderGueterstand()
        {
            controller.RefreshErrorMessages();
            errorProvider1.SetError(gueterstand, controller.GueterstandErrorText);
        }

        private void SetErrorProviderFamilienstandSeit()
        {
            controller.RefreshErrorMessages();
            errorProvider1.SetError(familienstandSeit, controller.FamilienstandSeitErrorText);
        }

        private void SetErrorProviderFamilienstand()
        {
            controller.RefreshErrorMessages();
            errorProvider1.SetError(familienstand, controller.FamilienstandErrorText);
        }

        private void SetErrorProviderVerwandtschaftsAngaben()
        {
            // Only refreshes the controller's texts; father, mother and spouse have no error icon.
            controller.RefreshErrorMessages();
        }

        private void SetErrorProviderGewillkuerteQuote()
        {
            controller.RefreshErrorMessages();
            // The quota error always appears at the numerator box, even when the denominator was
            // edited, so one icon covers the pair.
            errorProvider1.SetError(gewillkuerteQuoteZaehler, controller.GewillkuerteQuoteErrorText);
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "clear")]
        private void SetErrorProviderPersonName(bool clear = false)
        {
            /* ErrorProvider an diesem Steuerelement setzen. */
            controller.RefreshErrorMessages();
            errorProvider1.SetError(personName, controller.PersonNameErrorText);
        }

        private void SetErrorProviderPersoenlicheAngaben()
        {
            SetErrorProviderPersonName(false);
        }

        private void PersonNameValidating(object sender, CancelEventArgs e)
        {
            using (Tracer.TraceMethod("Torderel.DORVAFEN.Workflow", this, sender, e))
            {
                // Never sets Cancel, so focus can always leave the name box.
                controller.RefreshErrorMessages();
                SetErrorProviderPersonName();
                SetErrorProviderPersoenlicheAngaben();
            }
        }

        private void GeburtsdatumValidating(object sender, CancelEventArgs e)
        {
            // The raw text goes to the controller before the refresh, so the shown error reflects
            // what was just typed.
            controller.CheckPersonBirthdate(geburtsdatum.Text);

            controller.RefreshErrorMessages();
            SetErrorProviderPersonBirthdate();
            SetErrorProviderPersoenlicheAngaben();
            // An empty birth date keeps focus in the box, and Validated (and therefore the save)
            // does not fire until a date is entered.
            e.Cancel = string.IsNullOrEmpty(geburtsdatum.Text);
        }

        private void FamilienstandSeitValidating(object sender, CancelEventArgs e)
        {
            // Checks the typed date, then re-shows all four marital and property status icons, not
            // just this field's.
            controller.CheckFamilienstandSeit(familienstandSeit.Text);
            SetErrorProviderFamilienstandGueterstand();
        }

        private void GueterstandSeitValidating(object sender, CancelEventArgs e)
        {
            controller.CheckGueterstandSeit(gueterstandSeit.Text);
            SetErrorProviderFamilienstandGueterstand();
        }

        private void FamilienstandValidating(object sender, CancelEventArgs e)
        {
            // Status combo boxes have no check call; they only refresh the four icons.
            SetErrorProviderFamilienstandGueterstand();
        }

        private void GueterstandValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderFamilienstandGueterstand();
        }

        private void GewillkuerteQuoteZaehlerValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderGewillkuerteQuote();
        }

        private void GewillkuerteQuoteNennerValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderGewillkuerteQuote();
        }

        private void VaterValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderVerwandtschaftsAngaben();
        }

        private void MutterValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderVerwandtschaftsAngaben();
        }

        private void GatteValidating(object sender, CancelEventArgs e)
        {
            SetErrorProviderVerwandtschaftsAngaben();
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void ResizeWindow()
        {
            panelGesamt.GetRowHeights();
        }

        private void SddAdressatenAuswahlLinkClicked(object sender, EventArgs e)
        {
            SetErrorProvider();
        }

        private void SetErrorProvider()
        {
            // Covers the name, birth date and the four status fields. The quota icon is not
            // included.
            SetErrorProviderPersoenlicheAngaben();
            SetErrorProviderPersonName();
            SetErrorProviderPersonBirthdate();
            SetErrorProviderFamilienstandGueterstand();
        }

        private void SetErrorProviderFamilienstandGueterstand()
        {
            SetErrorProviderFamilienstand();
            SetErrorProviderFamilienstandSeit();

            SetErrorProviderGueterstand();
            SetErrorProviderGueterstandSeit();
        }

        private void PersonVornameValidating(object sender, CancelEventArgs e)
        {
            // The first name has no icon of its own. Its Validating and Validated handlers both
            // re-show the name error.
            controller.RefreshErrorMessages();
            SetErrorProviderPersoenlicheAngaben();
            return;
        }

        private void PersonVornameValidated(object sender, EventArgs e)
        {
            controller.RefreshErrorMessages();
            SetErrorProviderPersoenlicheAngaben();
        }

        private void PersonGeburtsdatumValidated(object sender, EventArgs e)
        {
        }

        private void SicherheitsabfrageAusschlagung(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Published globally. A subscriber that sets Cancel refuses the change, and the checkbox
        /// is reset.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonRueckfrageAusschlagung", PublicationScope.Global)]
        public event EventHandler<CancelEventArgs> PersonRueckfrageAusschlagung;

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void FirePersonRueckfrageAusschlagung(CancelEventArgs e)
        {
            // Exceptions from subscribers are traced and rethrown, so they reach the
            // CheckedChanged caller.
            var handler = PersonRueckfrageAusschlagung;

            try
            {
                if (handler != null)
                {
                    handler(this, e);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Presentation");
                throw;
            }
        }

        private void AusschlagungAkzeptieren(object sender, EventArgs e)
        {
            // Abfrage Ausschlagung nur bei Überprüfung durch den ausführenden Benutzer
            if (!isAusschlagung.Focused)
            {
                return;
            }

            // Only checking asks. Example: the user checks the box and a subscriber cancels;
            // resetting to Unchecked raises CheckedChanged again while the box still has focus.
            // This time the state is Unchecked, so no second prompt follows.
            if (isAusschlagung.CheckState == CheckState.Checked)
            {
                var eventArgs = new CancelEventArgs();
                FirePersonRueckfrageAusschlagung(eventArgs);

                if (eventArgs.Cancel)
                {
                    // Changing CheckState also updates Checked, so the IsAusschlagung binding
                    // writes the reset value back to the controller.
                    isAusschlagung.CheckState = CheckState.Unchecked;
                }
            }
        }

        [EventPublication("topic://DORVAFEN.Event.PersonRueckfrageVorverstorben", PublicationScope.Global)]
        public event EventHandler<CancelEventArgs> PersonRueckfrageVorverstorben;

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        public void FirePersonRueckfrageVorverstorben(CancelEventArgs e)
        {
            var handler = PersonRueckfrageVorverstorben;

            try
            {
                if (handler != null)
                {
                    handler(this, e);
                }
            }
            catch (Exception ex)
            {
                DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Presentation");
                throw;
            }
        }

        private void VorverstorbenAkzeptieren(object sender, EventArgs e)
        {
            // Abfrage Vorverstorben nur bei Überprüfung durch den ausführenden Benutzer
            if (!isLebend.Focused)
            {
                return;
            }

            // Only unchecking Lebend asks. Resetting to Checked after a cancel re-enters this
            // handler, finds Checked and returns without prompting.
            if (isLebend.CheckState == CheckState.Unchecked)
            {
                var eventArgs = new CancelEventArgs();
                FirePersonRueckfrageVorverstorben(eventArgs);
                
                if (eventArgs.Cancel)
                {
                    isLebend.CheckState = CheckState.Checked;
                }
            }
        }
    }
}
