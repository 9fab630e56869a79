/*
 * Hosts a modal person dialog as a smart part. The designer code builds the layout, and OnLoad,
 * once the injected controller is present, binds every field two-way to that controller, fills the
 * combo lists and sets the date rules. After that the controls feed the controller: validating and
 * selection handlers call its check methods, ask it to rebuild its error texts, and copy each text
 * into an error provider icon. Dialog state passes through the controller's state keys, and the
 * window title and size go to the smart part info, which the host re-reads when
 * RefreshSmartPartInfo fires. Clearing Lebend or setting Ausschlagung on an existing person
 * publishes a global query event whose answer can undo the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.StateModel;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Windows.Forms;


namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Maske zum Einschränken der Personensicht.
    /// </summary>
    [ActionContext("View")]
    [SmartPart("DORVAFEN.Type.PersonDialogView")]
    public class PersonDialogView : UserControl, ISmartPartInfoProvider
    {        
        /// <summary>
        /// Brauchen wir im Personendialog: Festlegung des Mindestjahres für Sieben-Stellige Eingabe
        /// </summary>
        private const int MilleniumThresholdDefault = 20;

        /// <summary>
        /// Brauchen wir im Personendialog: unterster zulässiger Wert für Wochentagsermittlung
        /// </summary>
        private const int MinYearDefault = 1700;

        /// <summary>
        /// Source for the relationship-kind combo, which is visible only while IsNeuanlage is true.
        /// Each list has its own BindingSource so the combos keep separate current positions.
        /// </summary>
        private BindingSource beziehungVerwandtschaftBindingSource;

        /// <summary>
        /// Source for the special-relationship combo, filled from
        /// MaskenDaten.SpezielleBeziehungZumEigentuemerListe in ConfigureComboBoxBindings. Like the
        /// other list sources in this view, it stays null until OnLoad runs.
        /// </summary>
        private BindingSource beziehunglisteBindingSource;
        /// <summary>
        /// Father list source over MaskenDaten.PersonenListeVaeter. Its items expose Key and Value,
        /// and Key is bound back to the controller as IdVater.
        /// </summary>
        private BindingSource vaterlisteBindingSource;
        /// <summary>
        /// Mother list source over MaskenDaten.PersonenListeMuetter, with Key bound back as
        /// IdMutter.
        /// </summary>
        private BindingSource mutterlisteBindingSource;
        /// <summary>
        /// Spouse list source over MaskenDaten.PersonenListeGatten, with Key bound back as IdGatte.
        /// </summary>
        private BindingSource gattelisteBindingSource;

        /// <summary>
        /// Ctor.
        /// </summary>
        [InjectionConstructor]
        public PersonDialogView()
        {
            // Only builds the controls here. Controller is filled by property injection after
            // construction, so all wiring to it waits for OnLoad.
            InitializeComponent();
        }

        /// <summary>
        /// Controller.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)] 
        public PersonDialogController Controller
        {
            // Injected dependency that almost every method dereferences; it must be set before
            // OnLoad runs.
            get;
            set;
        }

        /// <summary>Liefert die Fensterinformationen des Dialogs.</summary>
        private SmartPartInfoProvider infoProvider;

        #region ISmartPartInfoProvider Members

        /// <summary>Gibt Informationen zum Smartpart zurück.</summary>
        /// <param name="smartPartInfoType">ISmartPartInfo-Typ</param>
        /// <returns>Informationen zum Smartpart.</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Answers from the provider that holds windowSmartPartInfo1, so title and size changes
            // made on that info are what the host reads.
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>Wird ausgelöst, wenn sich die Smartpart-Informationen geändert haben.</summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>Löst RefreshSmartPartInfo aus.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Useful for Subclasses.")]
        private void FireRefreshSmartPartInfo()
        {
            // Raised only when a subscriber exists, so calls made before the host attaches are
            // harmless.
            if (this.RefreshSmartPartInfo != null)
            {
                // The sender is this view and the args carry nothing, so a handler learns only
                // that something changed. It must call GetSmartPartInfo again to read the new
                // title or size from windowSmartPartInfo1.
                this.RefreshSmartPartInfo(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Backing field for SmartPartTitel. It is null until the first title arrives through the
        /// state key.
        /// </summary>
        private string smartPartTitel;

        /// <summary>
        /// Carries the same state key that OnStateChangedSmartPartTitel listens to, so the title is
        /// held in the controller's state and this property mirrors it into the window info.
        /// </summary>
        [State("DORVAFEN.State.SmartPartTitel")]
        private string SmartPartTitel
        {
            // Returns the cached field, not windowSmartPartInfo1.Title, which keeps the designer's
            // initial text until a title is first set.
            get { return smartPartTitel; }
            // Writes the new title into the window info and raises the refresh so the host applies
            // it.
            set
            {
                smartPartTitel = value;
                // The host sees the title only through this info object, because infoProvider
                // hands out this same instance from GetSmartPartInfo.
                this.windowSmartPartInfo1.Title = smartPartTitel;
                // Raised after the info is updated. Raising it first would let the host re-read
                // the old title.
                FireRefreshSmartPartInfo();
            }
        }

        /// <summary>
        /// Subscribed on the UI thread to the title state key. A null argument is ignored, and a
        /// NewValue that is not a string sets a null title. Any exception is traced and shown
        /// instead of being passed back to the state system.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Zentrale Fehlerbehandlung f\u00fcr UCs.")]
        [StateChanged("DORVAFEN.State.SmartPartTitel", ThreadOption.UserInterface)]
        public void OnStateChangedSmartPartTitel(object sender, StateChangedEventArgs e)
        {
            try
            {
                // Without args there is no new value, so the current title is kept rather than
                // cleared.
                if (e == null)
                {
                    return;
                }

                this.SmartPartTitel = e.NewValue as string;
            }
            catch (Exception ex)
            {
                Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>Bindet beim Laden die Steuerelemente an den Controller.</summary>
        /// <param name="e">Die Ereignisdaten.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1820:TestForEmptyStringsUsingStringLength", Justification = "Typischer Boundchecker-Check.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Zentrale Fehlerbehandlung f\u00fcr UCs.")]
        protected override void OnLoad(EventArgs e)
        {
            // Order matters here. The controller must be the binding source before the combo and
            // radio bindings are added, because those bind to its properties. The default
            // relationship and the OK flag are set last, after the bindings exist. Exceptions are
            // shown and not rethrown.
            try
            {
                // Control is loaded. (window handle is created) 
                // If a control accesses a method of a view in OnLoad, the view shall be completely loaded at that time. 
                base.OnLoad(e);

                //Workitems
                this.SetOwnerWorkItemForControls();

                //Controller
                this.SetControllerAsBindingSource();

                //Bindings 
                this.ConfigureComboBoxBindings();

                //Controls
                this.ConfigureControls();

                //Error-Provider
                this.SetErrorProviderAlignmentForControls();

                //State
                Controller.State["DORVAFEN.State.PersonDialogSchliessenErlaubt"] = true;

                //Default if new
                this.Controller.IdBeziehungVerwandtschaft = 100; // Ehepartner ist default 

                // Seeds the OK flag from the field values as they stand before the user edits
                // anything.
                this.Controller.OkEnabled = this.Controller.CheckOkEnabled();

                // Must be called on application level, because a control is only idle if it is visible.
                Application.Idle += new EventHandler(OnApplicationIdle);
            }
            catch (Exception ex)
            {
                // Every step of OnLoad shares this one try block, so a failure in an early step
                // skips all later ones. For example, an exception in ConfigureComboBoxBindings
                // leaves the date rules unset, the close-allowed state unset, the OK flag unseeded
                // and the idle handler unregistered.
                Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
            }
        }

        /// <summary>
        /// Besides handing the work item to the controls, this copies the three checkbox states
        /// straight from the controller, in addition to their designer bindings.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            // Runs before SetControllerAsBindingSource, so the controls get their work item while
            // the designer bindings still point at the controller type and not at the instance. A
            // null Controller throws on this first line.
            this.headlineVerwandterVon.OwnerWorkItem = Controller.WorkItem;
            this.extendedComboBoxNachnamen.OwnerWorkItem = Controller.WorkItem;
            this.personVorname.OwnerWorkItem = Controller.WorkItem;

            this.gewillkuerteQuoteZaehler.OwnerWorkItem = Controller.WorkItem;
            this.gewillkuerteQuoteNenner.OwnerWorkItem = Controller.WorkItem;

            // Assigning Checked raises CheckedChanged, which runs VorverstorbenAkzeptieren and
            // AusschlagungAkzeptieren. Both skip their question here because neither box has focus
            // during load.
            this.isLebend.Checked = Controller.IsLebend;
            this.isAusschlagung.Checked = Controller.IsAusschlagung;
            this.IsPflichteilsverzicht.Checked = Controller.IsPflichtteilsverzicht;


            // The combo boxes get their work item here, before ConfigureComboBoxBindings gives
            // them their data sources.
            this.familienstand.OwnerWorkItem = Controller.WorkItem;
            this.gueterstand.OwnerWorkItem = Controller.WorkItem;
            this.beziehung.OwnerWorkItem = Controller.WorkItem;
            this.vater.OwnerWorkItem = Controller.WorkItem;
            this.mutter.OwnerWorkItem = Controller.WorkItem;
            this.gatte.OwnerWorkItem = Controller.WorkItem;

            this.cbErbverzicht.OwnerWorkItem = Controller.WorkItem;
        }


        private void SetControllerAsBindingSource()
        {
            // Replaces the designer's type placeholder with the injected controller instance, so
            // every designer binding on this source now reads and writes the live controller.
            personBearbeitenControllerBindingSource.DataSource = Controller;
        }
        /// <summary>
        /// Icons sit top-left of each field. Errors for father, mother and spouse all appear at the
        /// father combo, and quote errors appear at the numerator box.
        /// </summary>
        private void SetErrorProviderAlignmentForControls()
        {
            // An alignment only places the icon. Nothing shows until SetError is called with a
            // non-empty text for that control.
            this.errorProvider1.SetIconAlignment(extendedComboBoxNachnamen, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(geburtsdatum, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(familienstand, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(familienstandSeit, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(gueterstand, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(gueterstandSeit, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(gewillkuerteQuoteZaehler, ErrorIconAlignment.TopLeft);
            this.errorProvider1.SetIconAlignment(vater, ErrorIconAlignment.TopLeft);
        }

        /// <summary>
        /// Runs after the controller has become the binding source, so the gender binding added
        /// here can read the live Geschlecht value at once.
        /// </summary>
        private void ConfigureControls()
        {
            // All three date boxes get the same century threshold and lowest year, so a date typed
            // in any of them is read the same way.
            this.geburtsdatum.MillenniumThreshold = MilleniumThresholdDefault;
            this.familienstandSeit.MillenniumThreshold = MilleniumThresholdDefault;
            this.gueterstandSeit.MillenniumThreshold = MilleniumThresholdDefault;

            this.geburtsdatum.MinYear = MinYearDefault;
            this.familienstandSeit.MinYear = MinYearDefault;
            this.gueterstandSeit.MinYear = MinYearDefault;

            // The option set gets its work item before its binding is added in the next statement.
            this.rbGeschlecht.OwnerWorkItem = Controller.WorkItem;
            // Added in code and not in the designer. OnPropertyChanged writes Geschlecht as soon
            // as the selection changes, not when the control is left.
            this.rbGeschlecht.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "Geschlecht", false, DataSourceUpdateMode.OnPropertyChanged));


            this.cbErbverzicht.OwnerWorkItem = Controller.WorkItem;
        }

        /// <summary>
        /// Fills the relationship, father, mother, spouse and special-relationship combos from
        /// controller lists, then adds their value bindings. It dereferences the controller's lists
        /// and MaskenDaten directly, so any of them being null throws and ends OnLoad's setup.
        /// </summary>
        private void ConfigureComboBoxBindings()
        {
            //BeziehungVerwandtschaftsliste holen
            this.beziehungVerwandtschaftBindingSource = new BindingSource();
            // Relationship list items expose Key and Value. Value is displayed, and Key is the id
            // bound back to the controller.
            this.beziehungVerwandtschaftBindingSource.DataSource = Controller.BeziehungVerwandtschaftListe;

            // The members are set before DataSource, so the list shows Value as text and Key as
            // value from the start.
            this.extendedComboBoxBeziehungVerwandtschaft.DisplayMember = "Value";
            this.extendedComboBoxBeziehungVerwandtschaft.ValueMember = "Key";
            this.extendedComboBoxBeziehungVerwandtschaft.DataSource = this.beziehungVerwandtschaftBindingSource;

            //Namensliste
            extendedComboBoxNachnamen.Items.AddRange(Controller.NachnamenListe.ToArray());

            //Listen
            //Vater
            vaterlisteBindingSource = new BindingSource();
            // Father, mother and spouse each get a separate BindingSource. If they shared one, the
            // three combos would move their selection together.
            vaterlisteBindingSource.DataSource = this.Controller.MaskenDaten.PersonenListeVaeter;
            // The father selection that stands after load is the one pushed by the IdVater binding
            // in UpdatePersonenlistenBindings.
            this.vater.SelectedValue = Controller.IdVater;
            this.vater.DisplayMember = "Value";
            this.vater.ValueMember = "Key";
            // The data source is assigned last, after both members are set.
            this.vater.DataSource = vaterlisteBindingSource;

            //Mutter
            mutterlisteBindingSource = new BindingSource();
            // Mother list. Its binding, like the father's, is added later in
            // UpdatePersonenlistenBindings.
            mutterlisteBindingSource.DataSource = this.Controller.MaskenDaten.PersonenListeMuetter;
            this.mutter.DisplayMember = "Value";
            this.mutter.ValueMember = "Key";
            this.mutter.SelectedValue = Controller.IdMutter;
            this.mutter.DataSource = mutterlisteBindingSource;

            //Gatte
            gattelisteBindingSource = new BindingSource();
            // Spouse list. The combo's Enabled state comes from GattenListeEnabled through the
            // designer binding.
            gattelisteBindingSource.DataSource = this.Controller.MaskenDaten.PersonenListeGatten;
            this.gatte.DisplayMember = "Value";
            this.gatte.ValueMember = "Key";
            this.gatte.SelectedValue = Controller.IdGatte;
            this.gatte.DataSource = gattelisteBindingSource;

            //Besondere Beziehung
            beziehunglisteBindingSource = new BindingSource();
            // The list is loaded even while the combo is hidden through IsWithSpezielleBeziehung,
            // so showing the combo later needs no reload.
            beziehunglisteBindingSource.DataSource = Controller.MaskenDaten.SpezielleBeziehungZumEigentuemerListe;
            this.beziehung.DisplayMember = "Value";
            this.beziehung.ValueMember = "Key";

            // As with the father combo, the final selection comes from the
            // IdSpezielleBeziehungZumEigentuemer binding added afterwards.
            this.beziehung.SelectedValue = Controller.IdSpezielleBeziehungZumEigentuemer;
            this.beziehung.DataSource = beziehunglisteBindingSource;

            // The value bindings are added only after each combo has its DataSource, so the
            // matching list item exists when a binding pushes the controller's id.
            this.UpdatePersonenlistenBindings();

        }


        /// <summary>
        /// Must run only once per load. In WinForms, adding a second binding for the same
        /// SelectedValue property of a combo throws an ArgumentException.
        /// </summary>
        private void UpdatePersonenlistenBindings()
        {
            // Two-way bindings with formatting on. OnPropertyChanged writes each new selection to
            // the controller at once instead of waiting for validation.
            this.vater.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "IdVater", true, DataSourceUpdateMode.OnPropertyChanged));
            this.mutter.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "IdMutter", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gatte.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "IdGatte", true, DataSourceUpdateMode.OnPropertyChanged));
            this.extendedComboBoxBeziehungVerwandtschaft.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "IdBeziehungVerwandtschaft", true, DataSourceUpdateMode.OnPropertyChanged));
            this.beziehung.DataBindings.Add(new Binding("SelectedValue", personBearbeitenControllerBindingSource, "IdSpezielleBeziehungZumEigentuemer", true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Detaches itself on the first idle tick at which the view has a parent form; until then
        /// it runs on every idle tick and does nothing else. Removing a newly created delegate
        /// works because delegates compare by target and method. Exceptions are shown and then
        /// rethrown.
        /// </summary>
        private void OnApplicationIdle(object sender, EventArgs e)
        {
            try
            {
                if (this.ParentForm != null)
                {
                    Application.Idle -= new EventHandler(this.OnApplicationIdle);
                }
            }
            catch (Exception applicationException)
            {
                Basis.DORVAFENExceptionHandler.TraceAndShowException(applicationException, "Torderel.DORVAFEN.Presentation");
                // A bare throw keeps the original stack trace, so the shown error also leaves the
                // Idle event unchanged.
                throw;
            }
        }

        /// <summary>
        /// OK-Button pressed....
        /// </summary>
        private void BtnOKClick(object sender, EventArgs e)
        {
            // OK stores the check result under the input-ok key and clears the close-allowed key.
            // The button's DialogResult of OK is what the hosting window then receives.
            Controller.State["DORVAFEN.State.PersonDialogInputOk"] = Controller.CheckOkEnabled();
            // OnLoad set this key to true, and only this handler turns it off, after the input
            // check result has been stored.
            Controller.State["DORVAFEN.State.PersonDialogSchliessenErlaubt"] = false; //dialog nur schliessen durch Cancel oder OK


        }

        private void IsLebendValidating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Every SetErrorProvider method follows one pattern: the controller rebuilds its error
        /// texts, then one text is copied to one control. An empty text clears that icon.
        /// </summary>
        private void SetErrorProviderPersonBirthdate()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.geburtsdatum, Controller.PersonBirthdateErrorText);
        }

        /// <summary>
        /// Copies the property-regime since-date text. The text changes only if the controller's
        /// check state has changed since the last rebuild.
        /// </summary>
        private void SetErrorProviderGueterstandSeit()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.gueterstandSeit, Controller.GueterstandSeitErrorText);
        }

        private void SetErrorProviderGueterstand()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.gueterstand, Controller.GueterstandErrorText);
        }

        private void SetErrorProviderFamilienstandSeit()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.familienstandSeit, Controller.FamilienstandSeitErrorText);
        }

        private void SetErrorProviderFamilienstand()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.familienstand, Controller.FamilienstandErrorText);
        }

        private void SetErrorProviderVerwandtschaftsAngaben()
        {
            Controller.RefreshErrorMessages();
            // Father, mother and spouse share one error text, shown on the father combo.
            errorProvider1.SetError(this.vater, Controller.AngabenVerwandtschaftErrorText);
        }


        private void SetErrorProviderGewillkuerteQuote()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(this.gewillkuerteQuoteZaehler, Controller.GewillkuerteQuoteErrorText);
        }

        private void SetErrorProviderPersonName()
        {
            Controller.RefreshErrorMessages();
            errorProvider1.SetError(extendedComboBoxNachnamen, Controller.PersonNameErrorText);
        }

        //START Events für Errorprovider
        #region Validating/Validated Ereignisse der Controls

        private void PersonNameValidating(object sender, CancelEventArgs e)
        {
            // None of the Validating handlers sets e.Cancel, so focus always leaves the field and
            // errors are only displayed.
            Controller.RefreshErrorMessages();
            this.SetErrorProviderPersonName();
        }

        private void GeburtsdatumValidating(object sender, CancelEventArgs e)
        {
            // The typed text is checked before the refresh, so the birthdate error reflects the
            // current input. The name error is redrawn as well.
            Controller.CheckPersonBirthdate(this.geburtsdatum.Text);
            Controller.RefreshErrorMessages();
            this.SetErrorProviderPersonBirthdate();
            this.SetErrorProviderPersonName();
        }


        private void FamilienstandSeitValidating(object sender, CancelEventArgs e)
        {
            // Checks the raw text first, then redraws only the marital since-date icon.
            Controller.CheckFamilienstandSeit(this.familienstandSeit.Text);
            this.SetErrorProviderFamilienstandSeit();
        }

        private void GueterstandSeitValidating(object sender, CancelEventArgs e)
        {
            // Checks the raw text, then redraws all four icons of the marital and property block,
            // not only this field's.
            Controller.CheckGueterstandSeit(this.gueterstandSeit.Text);
            this.SetErrorProviderFamilienstandGueterstand();
        }

        private void FamilienstandValidating(object sender, CancelEventArgs e)
        {
            // Leaving either combo redraws all four marital and property icons.
            this.SetErrorProviderFamilienstandGueterstand();

        }

        private void GueterstandValidating(object sender, CancelEventArgs e)
        {
            this.SetErrorProviderFamilienstandGueterstand();
        }

        private void GewillkuerteQuoteZaehlerValidating(object sender, CancelEventArgs e)
        {
            // Numerator and denominator share one error text, shown on the numerator box.
            this.SetErrorProviderGewillkuerteQuote();
        }

        private void GewillkuerteQuoteNennerValidating(object sender, CancelEventArgs e)
        {
            this.SetErrorProviderGewillkuerteQuote();
        }

        private void VaterValidating(object sender, CancelEventArgs e)
        {
            this.SetErrorProviderVerwandtschaftsAngaben();
        }

        /// <summary>
        /// Leaving the mother combo can set or clear the icon on the father combo, because the
        /// three share one text.
        /// </summary>
        private void MutterValidating(object sender, CancelEventArgs e)
        {
            this.SetErrorProviderVerwandtschaftsAngaben();
        }

        private void GatteValidating(object sender, CancelEventArgs e)
        {
            this.SetErrorProviderVerwandtschaftsAngaben();
        }

        #endregion
        //ENDE Events für Errorprovider



        //START Plusgeld-Metoden
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "")]
        private void ResizeWindow()
        {
            // Sums the heights of the visible blocks and keeps the widest block width, then hands
            // the size to the window info. Example with designer sizes: 10 twice gives 20, plus
            // 153 personal, 54 marital, 119 relationship, 142 inheritance and 49 for the buttons
            // gives 537. The width stays 630 because every block is 610 wide.
            Size contentSize = new Size();

            //Breite des hinzuzufügenden Blocks ist Breite des PanelGesamt
            contentSize.Width = this.panelGesamt.Size.Width; //10 Ränder links rechts sind im Panel schon enthalten
            //Höhe Ränder und Überschrift
            int[] rowHeights = this.panelGesamt.GetRowHeights();
            // Row 0 is the 10-pixel top row. Its height is counted twice, once as the margin above
            // the content and once as the margin below it.
            contentSize.Height += rowHeights[0] * 2;
            //Height der Block addieren
            contentSize.Height += this.panelPersoenlicheAngaben.Size.Height;


            // Hidden blocks are skipped to match their Visible bindings: the marital block is
            // bound to IsEigentuemer and the inheritance block to IsWithAngabenErbschaft.
            if (Controller.IsEigentuemer)
            {
                // With the designer sizes the marital block adds 54 pixels. When IsEigentuemer is
                // false the total becomes 537 - 54 = 483.
                contentSize.Height += this.panelFamilienstand.Size.Height;
                // Keeps the widest width seen so far. A 610-pixel block never exceeds the starting
                // 630, so the width stays 630.
                if (this.panelFamilienstand.Size.Width > contentSize.Width)
                {
                    contentSize.Width = this.panelFamilienstand.Size.Width;
                }
            }

            // The relationship block is always counted, because it has no Visible binding.
            contentSize.Height += this.panelVerwandtschaftsangaben.Size.Height;
            if (this.panelVerwandtschaftsangaben.Size.Width > contentSize.Width)
            {
                contentSize.Width = this.panelVerwandtschaftsangaben.Size.Width;
            }
            // Without inheritance data the 142-pixel block is left out. With both optional blocks
            // hidden the total is 537 - 54 - 142 = 341.
            if (Controller.IsWithAngabenErbschaft)
            {
                contentSize.Height += this.panelAngabenZurErbschaft.Size.Height;
                if (this.panelAngabenZurErbschaft.Size.Width > contentSize.Width)
                {
                    contentSize.Width = this.panelAngabenZurErbschaft.Size.Width;
                }
            }

            //Höhe Buttonleiste
            int[] buttonHeights = this.panelButtonLeiste.GetRowHeights();
            // Adds the first two button bar rows plus 10 pixels. With the designer styles that is
            // 15 + 24 + 10 = 49.
            contentSize.Height += buttonHeights[0] + buttonHeights[1] + 10;


            // Neuen Window-Info anlegen
            this.windowSmartPartInfo1.Size = contentSize;


            // Raises the refresh so the host reads the new size from the info provider.
            FireRefreshSmartPartInfo();
        }

        /// <summary>
        /// In WinForms, Enter fires when focus moves into the panel from outside it. Moving between
        /// fields inside the panel does not raise it again.
        /// </summary>
        private void PanelGesamtEnter(object sender, EventArgs e)
        {
            // The window is recomputed whenever focus enters the main panel, so the size follows
            // visibility changes made before that point.
            this.ResizeWindow();
        }


        private void SddAdressatenAuswahlLinkClicked(object sender, EventArgs e)
        {
            // After the controller fills fields from the address selection, the six field error
            // icons are redrawn. The quote and relationship icons are left as they are.
            Controller.SetSDDFields();
            // Runs after the controller's field update, so the icons match the filled-in values
            // and not the ones shown before the selection.
            this.SetErrorProvider();
        }
        /// <summary>
        /// The six icons redrawn here belong to the six fields that markerProvider1 flags as
        /// mandatory.
        /// </summary>
        private void SetErrorProvider()
        {
            this.SetErrorProviderPersonName();
            this.SetErrorProviderPersonBirthdate();
            this.SetErrorProviderFamilienstand();
            this.SetErrorProviderFamilienstandSeit();
            this.SetErrorProviderGueterstand();
            this.SetErrorProviderGueterstandSeit();
        }

        /// <summary>
        /// Unlike the property-regime handler, this runs no check call. It only redraws the two
        /// marital icons from the controller's current texts.
        /// </summary>
        private void FamilienstandSelectedItemChanged(object sender, EventArgs e)
        {
            this.SetErrorProviderFamilienstand();
            this.SetErrorProviderFamilienstandSeit();
        }

        private void GueterstandSelectedItemChanged(object sender, EventArgs e)
        {
            // For index 0 only the icon is refreshed. Any other selection is converted to short
            // and checked, for example SelectedValue 3 gives 3. Convert.ToInt16 throws for a value
            // that does not fit in a short.
            if (this.gueterstand.SelectedIndex > 0)
            {
                // Convert.ToInt16 returns 0 for a null SelectedValue, so a null value at an index
                // above 0 would be checked as 0.
                short wert = Convert.ToInt16(this.gueterstand.SelectedValue);
                Controller.CheckGueterstand(wert);
            }
            // Runs in both branches, so choosing index 0 still redraws the icon from the texts the
            // controller already has.
            this.SetErrorProviderGueterstand();

        }

        #region Validating

        /// <summary>
        /// Vorname Validating
        /// </summary>
        private void PersonVornameValidating(object sender, CancelEventArgs e)
        {
            // The first name has no icon of its own. Its errors show through the name text at the
            // last name combo.
            Controller.RefreshErrorMessages();
            this.SetErrorProviderPersonName();
        }

        private void PersonVornameValidated(object sender, EventArgs e)
        {
            // Repeated after Validated, by which point the OnValidation binding has written
            // PersonVorname to the controller, so the text reflects the committed value.
            Controller.RefreshErrorMessages();
            this.SetErrorProviderPersonName();

        }

        #endregion  //Ende Validating

        #region private Methoden

        /// <summary>
        /// Used wherever a change in one field can affect the other three fields of the marital and
        /// property block.
        /// </summary>
        private void SetErrorProviderFamilienstandGueterstand()
        {
            this.SetErrorProviderFamilienstand();
            this.SetErrorProviderFamilienstandSeit();
            this.SetErrorProviderGueterstand();
            this.SetErrorProviderGueterstandSeit();
        }

        #endregion  //Ende private Methoden
        private void OnSelectionChangedPeronenliste(object sender, EventArgs e)
        {

        }

        #region Eingehende Ereignisse

        /// <summary>
        /// Published elsewhere and handled on the UI thread. The OK check result is not stored
        /// here, and only the six field icons are redrawn.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.CheckPersonDialogInputOk", ThreadOption.UserInterface)]
        public void CheckPersonDialogInputOk(object sender, EventArgs e)
        {
            Controller.CheckOkEnabled();
            this.SetErrorProvider();
        }

        #endregion        //Ende Eingehende Ereignisse

        private void headlineVerwandterVon_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the headline shrinks both this control and the window info to 100 by
            // 100 pixels and tells the host.
            this.Size = new Size(100, 100);
            this.windowSmartPartInfo1.Size = new Size(100, 100);
            FireRefreshSmartPartInfo();
        }

        //END Plusgeld-Methoden

        #region Auslösende Ereignisse

        private void extendedComboBoxBeziehungVerwandtschaft_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every change of the relationship selection, including changes made by binding or
            // code, is passed to the controller.
            Controller.OnPersonBeziehungChanged();
        }





        #endregion        //Ende Auslösende Ereignisse

        #region Eingehende Ereignisse

        #endregion        //Ende Eingehende Ereignisse

        #region Auslösende Ereignisse

        /// <summary>
        /// Person in Ausschlagung.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonRueckfrageAusschlagung", PublicationScope.Global)]    
        public event EventHandler<CancelEventArgs> PersonRueckfrageAusschlagung;

        /// <summary>
        /// Person in Ausschlagung.
        /// </summary>
        /// <param name="e">Canceleventargs.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Zentrale Fehlerbehandlung.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "Methode lost Ereignis aus.")]
        public void FirePersonRueckfrageAusschlagung(CancelEventArgs e)
        {
            // Raises the global query, and a subscriber answers by setting Cancel on the shared
            // args. Exceptions are traced without a message box and rethrown to the caller.
            try
            {
                // With no subscriber the args come back untouched and Cancel stays false, so the
                // caller keeps the checked box.
                if (this.PersonRueckfrageAusschlagung != null)
                {
                    // The handlers run inside this call, so when it returns the caller can read
                    // their answer from e.Cancel.
                    this.PersonRueckfrageAusschlagung(this, e);
                }
            }
            catch (Exception ex)
            {
                Basis.DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Presentation");
                // The exception then leaves AusschlagungAkzeptieren, which has no catch, so the
                // undo step is never reached and the box keeps its checked state.
                throw;
            }
        }
        /// <summary>
        /// moechte Person wirklich in Ausschlagung
        /// </summary>
        /// <param name="sender">Das Kontrollkästchen Ausschlagung.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void AusschlagungAkzeptieren(object sender, EventArgs e)
        {
            // Asks only when the user checked the box (it has focus) on an existing person. If a
            // subscriber cancels, the box is unchecked. That uncheck fires this handler again but
            // fails the checked test, so the question is not asked twice.
            if (this.isAusschlagung.Focused &&
                !Controller.IsNeuanlage &&
                this.isAusschlagung.CheckState == CheckState.Checked
                )
            {
                // A new args object starts with Cancel false, so only an explicit answer from a
                // subscriber undoes the change.
                var args = new CancelEventArgs();
                this.FirePersonRueckfrageAusschlagung(args);
                if (args.Cancel)
                {
                    // The Checked binding writes on property change, so the controller also
                    // receives this undo as IsAusschlagung false.
                    this.isAusschlagung.CheckState = CheckState.Unchecked;
                }
            }
        }

        /// <summary>
        /// Person verstorben.
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.PersonRueckfrageVorverstorben", PublicationScope.Global)]
        public event EventHandler<CancelEventArgs> PersonRueckfrageVorverstorben;

        /// <summary>
        /// Person verstorben.
        /// </summary>
        /// <param name="e">CancelEventArgs.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Zentrale Fehlerbehandlung.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", Justification = "Methode lost Ereignis aus.")]
        public void FirePersonRueckfrageVorverstorben(CancelEventArgs e)
        {
            // Same contract as the Ausschlagung query: subscribers cancel through the args, and
            // exceptions are traced and rethrown.
            try
            {
                // As with the Ausschlagung query, no subscriber means no cancel, and the cleared
                // box stands.
                if (this.PersonRueckfrageVorverstorben != null)
                {
                    this.PersonRueckfrageVorverstorben(this, e);
                }
            }
            catch (Exception ex)
            {
                Basis.DORVAFENExceptionHandler.TraceException(ex, "Torderel.DORVAFEN.Presentation");
                // Rethrown to VorverstorbenAkzeptieren, where nothing catches it, so Lebend stays
                // cleared.
                throw;
            }
        }
        /// <summary>
        /// moechte Person wirklich vorverstorben
        /// </summary>
        /// <param name="sender">Das Kontrollkästchen Lebend.</param>
        /// <param name="e">Die Ereignisdaten.</param>
        private void VorverstorbenAkzeptieren(object sender, EventArgs e)
        {
            // The Ausschlagung pattern in reverse: the question comes when the user clears Lebend
            // on an existing person. A cancel sets the box back to checked, and the handler's
            // rerun for that change returns without asking.
            if (!this.isLebend.Focused || Controller.IsNeuanlage)
            {
                // The load-time assignment in SetOwnerWorkItemForControls returns here, as does
                // any change on a new person and any programmatic change while focus is elsewhere.
                return;
            }

            // Checking Lebend again is never questioned. Only the change to Unchecked asks.
            if (this.isLebend.CheckState == CheckState.Unchecked)
            {
                var args = new CancelEventArgs();
                this.FirePersonRueckfrageVorverstorben(args);
                if (args.Cancel)
                {
                    // The Lebend binding uses the default OnValidation mode. Neither the cleared
                    // nor the restored value reaches the controller until the box is validated.
                    this.isLebend.CheckState = CheckState.Checked;
                }
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Container for designer components that need disposal; Dispose releases it.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Main table with 10-pixel side columns. It places the personal block in row 1, marital in
        /// row 3, relationship in row 5, inheritance in row 6 and the button bar in row 8.
        /// </summary>
        private TableLayoutPanel panelGesamt;
        private TableLayoutPanel panelPersoenlicheAngaben;
        private TableLayoutPanel panelVerwandtschaftsangaben;
        /// <summary>
        /// Inheritance block, shown only while IsWithAngabenErbschaft is true, which ResizeWindow
        /// mirrors when summing heights.
        /// </summary>
        private TableLayoutPanel panelAngabenZurErbschaft;
        private ExtendedGroupBox angabenZurErbschaft;
        private ExtendedLabel extendedLabel4;
        private ExtendedLabel extendedLabel3;
        private ExtendedLabel extendedLabel2;
        private ExtendedLabel extendedLabel1;
        private ExtendedLabel extendedGatte;
        private ExtendedLabel extendedLabel6;
        private ExtendedLabel extendedLabel5;
        /// <summary>
        /// Special-relationship combo. It and its label are shown only while
        /// IsWithSpezielleBeziehung is true.
        /// </summary>
        private ExtendedComboBox beziehung;
        /// <summary>
        /// Spouse combo, enabled through GattenListeEnabled. Its errors appear at the father combo.
        /// </summary>
        private ExtendedComboBox gatte;
        private ExtendedComboBox mutter;
        /// <summary>
        /// Father combo, enabled through VaterListeEnabled. It is the one control that shows the
        /// error text shared by parents and spouse.
        /// </summary>
        private ExtendedComboBox vater;
        private ExtendedLabel extendedLabelErbverzicht;
        private ExtendedLabel extendedLabel8;
        private ExtendedLabel extendedLabelSpezielleBeziehung;
        private ExtendedComboBox cbErbverzicht;
        private ExtendedLabel extendedLabelBruchstrich;
        private ExtendedTextBox gewillkuerteQuoteNenner;
        /// <summary>
        /// Quote numerator. Together with the denominator it is enabled only while
        /// IsErbeinsetzungGewillkuert is true, and it takes up to six digits.
        /// </summary>
        private ExtendedTextBox gewillkuerteQuoteZaehler;
        /// <summary>
        /// Ausschlagung box. Its CheckedChanged runs the confirmation query, and its Checked
        /// binding writes back on each change.
        /// </summary>
        private ExtendedCheckBox isAusschlagung;
        private ExtendedCheckBox IsPflichteilsverzicht;
        /// <summary>
        /// Window description read by the host: modal, fixed dialog border, centred on the parent,
        /// no icon or taskbar entry. OK and Cancel are named as its accept and cancel buttons.
        /// </summary>
        private WindowSmartPartInfo windowSmartPartInfo1;
        /// <summary>
        /// Error icons never blink, and the provider uses this view as its container control.
        /// </summary>
        private ErrorProvider errorProvider1;
        private ExtendedTableLayoutPanel panelFamilienstand;
        private ExtendedLabel extendedLabel18;
        private ExtendedLabel extendedLabel17;
        private ExtendedLabel extendedLabel16;
        private ExtendedLabel extendedLabel15;
        private ExtendedComboBox gueterstand;
        private ExtendedComboBox familienstand;
        private ExtendedTextBox familienstandSeit;
        private ExtendedTextBox gueterstandSeit;
        /// <summary>
        /// Marks six fields as mandatory: last name, birthdate, marital status and its since-date,
        /// and property regime and its since-date.
        /// </summary>
        private MarkerProvider markerProvider1;
        /// <summary>
        /// The one binding source behind every designer binding. Its DataSource is only a type
        /// until OnLoad sets the controller instance.
        /// </summary>
        private BindingSource personBearbeitenControllerBindingSource;
        private ExtendedLabel extendedLabelVerwandtschaftsgrad;
        /// <summary>
        /// First-name box bound with the default OnValidation mode. That is why
        /// PersonVornameValidated reads the error text again after the value is committed.
        /// </summary>
        private ExtendedTextBox personVorname;
        /// <summary>
        /// Birthdate box of date type, limited to 10 characters and bound to PersonGeburtsdatum on
        /// validation.
        /// </summary>
        private ExtendedTextBox geburtsdatum;
        private ExtendedComboBox extendedComboBoxBeziehungVerwandtschaft;
        /// <summary>
        /// Lebend box. Its CheckedChanged runs the deceased confirmation query.
        /// </summary>
        private ExtendedCheckBox isLebend;
        /// <summary>
        /// Gender option set with no designer binding. ConfigureControls binds it to Geschlecht.
        /// </summary>
        private ExtendedOptionSet rbGeschlecht;
        private Headline3 headlineVerwandterVon;
        /// <summary>
        /// Button bar whose first two rows, 15 and 24 pixels high, ResizeWindow adds to the window
        /// height.
        /// </summary>
        private TableLayoutPanel panelButtonLeiste;
        /// <summary>
        /// OK button with DialogResult.OK. Its click also stores the input check result in the
        /// state.
        /// </summary>
        private Button btnOK;
        /// <summary>
        /// Cancel button with DialogResult.Cancel. This view attaches no click handler to it.
        /// </summary>
        private Button btnCancel;
        private HelpButton helpButtonPersonDialog;
        /// <summary>
        /// Last-name combo, limited to 50 characters and bound to PersonName on each change.
        /// </summary>
        private ExtendedComboBox extendedComboBoxNachnamen;
        /// <summary>
        /// Inner table holding the birthdate label, the birthdate box and the Lebend box on one
        /// 25-pixel row.
        /// </summary>
        private ExtendedTableLayoutPanel extendedTableLayoutPanel1;

        /// <summary>Gibt die verwendeten Ressourcen frei.</summary>
        /// <param name="disposing">true, um verwaltete Ressourcen freizugeben.</param>
        protected override void Dispose(bool disposing)
        {
            // The container, which owns errorProvider1 and the binding source, is released only
            // during managed disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class releases its own resources in both cases, whether or not managed
            // disposal is requested.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a nine-row main table holding the personal, marital, relationship,
        /// inheritance and button blocks. Most field values and Visible and Enabled states are
        /// bound to the controller through one binding source. The marital block follows
        /// IsEigentuemer and the inheritance block follows IsWithAngabenErbschaft, matching
        /// ResizeWindow. The quote boxes take up to six digits and display with format N0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PersonDialogView));
            this.panelGesamt = new TableLayoutPanel();
            this.panelPersoenlicheAngaben = new TableLayoutPanel();
            this.extendedComboBoxNachnamen = new ExtendedComboBox();
            this.extendedComboBoxBeziehungVerwandtschaft = new ExtendedComboBox();
            this.extendedLabelVerwandtschaftsgrad = new ExtendedLabel();
            this.personVorname = new ExtendedTextBox();
            this.extendedLabel4 = new ExtendedLabel();
            this.extendedLabel2 = new ExtendedLabel();
            this.extendedLabel1 = new ExtendedLabel();
            this.headlineVerwandterVon = new Headline3();
            this.extendedTableLayoutPanel1 = new ExtendedTableLayoutPanel();
            this.isLebend = new ExtendedCheckBox();
            this.geburtsdatum = new ExtendedTextBox();
            this.extendedLabel3 = new ExtendedLabel();
            this.rbGeschlecht = new ExtendedOptionSet();
            this.panelVerwandtschaftsangaben = new TableLayoutPanel();
            this.extendedLabelSpezielleBeziehung = new ExtendedLabel();
            this.extendedGatte = new ExtendedLabel();
            this.extendedLabel6 = new ExtendedLabel();
            this.extendedLabel5 = new ExtendedLabel();
            this.beziehung = new ExtendedComboBox();
            this.gatte = new ExtendedComboBox();
            this.mutter = new ExtendedComboBox();
            this.vater = new ExtendedComboBox();
            this.panelButtonLeiste = new TableLayoutPanel();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.helpButtonPersonDialog = new HelpButton();
            this.panelAngabenZurErbschaft = new TableLayoutPanel();
            this.gewillkuerteQuoteNenner = new ExtendedTextBox();
            this.gewillkuerteQuoteZaehler = new ExtendedTextBox();
            this.extendedLabelBruchstrich = new ExtendedLabel();
            this.extendedLabel8 = new ExtendedLabel();
            this.angabenZurErbschaft = new ExtendedGroupBox();
            this.isAusschlagung = new ExtendedCheckBox();
            this.cbErbverzicht = new ExtendedComboBox();
            this.extendedLabelErbverzicht = new ExtendedLabel();
            this.IsPflichteilsverzicht = new ExtendedCheckBox();
            this.panelFamilienstand = new ExtendedTableLayoutPanel();
            this.gueterstand = new ExtendedComboBox();
            this.familienstand = new ExtendedComboBox();
            this.extendedLabel18 = new ExtendedLabel();
            this.extendedLabel17 = new ExtendedLabel();
            this.extendedLabel16 = new ExtendedLabel();
            this.extendedLabel15 = new ExtendedLabel();
            this.familienstandSeit = new ExtendedTextBox();
            this.gueterstandSeit = new ExtendedTextBox();
            this.windowSmartPartInfo1 = new WindowSmartPartInfo();
            this.infoProvider = new SmartPartInfoProvider();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.markerProvider1 = new MarkerProvider();
            this.personBearbeitenControllerBindingSource = new BindingSource(this.components);
            this.panelGesamt.SuspendLayout();
            this.panelPersoenlicheAngaben.SuspendLayout();
            this.extendedTableLayoutPanel1.SuspendLayout();
            this.panelVerwandtschaftsangaben.SuspendLayout();
            this.panelButtonLeiste.SuspendLayout();
            this.panelAngabenZurErbschaft.SuspendLayout();
            this.panelFamilienstand.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((ISupportInitialize)(this.personBearbeitenControllerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelGesamt
            // 
            this.panelGesamt.ColumnCount = 3;
            this.panelGesamt.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.panelGesamt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.panelGesamt.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.panelGesamt.Controls.Add(this.panelPersoenlicheAngaben, 1, 1);
            this.panelGesamt.Controls.Add(this.panelVerwandtschaftsangaben, 1, 5);
            this.panelGesamt.Controls.Add(this.panelButtonLeiste, 1, 8);
            this.panelGesamt.Controls.Add(this.panelAngabenZurErbschaft, 1, 6);
            this.panelGesamt.Controls.Add(this.panelFamilienstand, 1, 3);
            this.panelGesamt.Location = new Point(0, 0);
            this.panelGesamt.Margin = new Padding(0);
            this.panelGesamt.Name = "panelGesamt";
            this.panelGesamt.RowCount = 9;
            this.panelGesamt.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.panelGesamt.RowStyles.Add(new RowStyle());
            this.panelGesamt.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.panelGesamt.RowStyles.Add(new RowStyle());
            this.panelGesamt.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            this.panelGesamt.RowStyles.Add(new RowStyle());
            this.panelGesamt.RowStyles.Add(new RowStyle());
            this.panelGesamt.RowStyles.Add(new RowStyle());
            this.panelGesamt.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.panelGesamt.Size = new Size(630, 613);
            this.panelGesamt.TabIndex = 0;
            this.panelGesamt.Enter += new EventHandler(this.PanelGesamtEnter);
            // 
            // panelPersoenlicheAngaben
            // 
            this.panelPersoenlicheAngaben.AutoSize = true;
            this.panelPersoenlicheAngaben.ColumnCount = 5;
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new ColumnStyle());
            this.panelPersoenlicheAngaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedComboBoxNachnamen, 3, 5);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedComboBoxBeziehungVerwandtschaft, 3, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabelVerwandtschaftsgrad, 1, 3);
            this.panelPersoenlicheAngaben.Controls.Add(this.personVorname, 3, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel4, 1, 11);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel2, 1, 7);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedLabel1, 1, 5);
            this.panelPersoenlicheAngaben.Controls.Add(this.headlineVerwandterVon, 1, 1);
            this.panelPersoenlicheAngaben.Controls.Add(this.extendedTableLayoutPanel1, 1, 9);
            this.panelPersoenlicheAngaben.Controls.Add(this.rbGeschlecht, 3, 11);
            this.panelPersoenlicheAngaben.Dock = DockStyle.Fill;
            this.panelPersoenlicheAngaben.Location = new Point(10, 15);
            this.panelPersoenlicheAngaben.Margin = new Padding(0, 5, 0, 0);
            this.panelPersoenlicheAngaben.Name = "panelPersoenlicheAngaben";
            this.panelPersoenlicheAngaben.RowCount = 12;
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelPersoenlicheAngaben.RowStyles.Add(new RowStyle());
            this.panelPersoenlicheAngaben.Size = new Size(610, 153);
            this.panelPersoenlicheAngaben.TabIndex = 0;
            // 
            // extendedComboBoxNachnamen
            // 
            this.extendedComboBoxNachnamen.CaptionAlign = CaptionAlignment.Left;
            this.extendedComboBoxNachnamen.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "PersonName", true, DataSourceUpdateMode.OnPropertyChanged));
            this.extendedComboBoxNachnamen.Location = new Point(150, 46);
            this.markerProvider1.SetMandatory(this.extendedComboBoxNachnamen, true);
            this.extendedComboBoxNachnamen.Margin = new Padding(0);
            this.extendedComboBoxNachnamen.MaxLength = 50;
            this.extendedComboBoxNachnamen.Name = "extendedComboBoxNachnamen";
            this.markerProvider1.SetNoteLinkText(this.extendedComboBoxNachnamen, "");
            this.markerProvider1.SetNoteText(this.extendedComboBoxNachnamen, "");
            this.extendedComboBoxNachnamen.Size = new Size(460, 23);
            this.extendedComboBoxNachnamen.TabIndex = 1;
            this.extendedComboBoxNachnamen.Validating += new CancelEventHandler(this.PersonNameValidating);
            // 
            // extendedComboBoxBeziehungVerwandtschaft
            // 
            this.extendedComboBoxBeziehungVerwandtschaft.Caption = "";
            this.extendedComboBoxBeziehungVerwandtschaft.CaptionAlign = CaptionAlignment.Left;
            this.extendedComboBoxBeziehungVerwandtschaft.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsNeuanlage", true, DataSourceUpdateMode.OnPropertyChanged));
            this.extendedComboBoxBeziehungVerwandtschaft.Dock = DockStyle.Fill;
            this.extendedComboBoxBeziehungVerwandtschaft.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.extendedComboBoxBeziehungVerwandtschaft.Location = new Point(150, 18);
            this.extendedComboBoxBeziehungVerwandtschaft.Margin = new Padding(0);
            this.extendedComboBoxBeziehungVerwandtschaft.Name = "extendedComboBoxBeziehungVerwandtschaft";
            this.markerProvider1.SetNoteLinkText(this.extendedComboBoxBeziehungVerwandtschaft, "");
            this.markerProvider1.SetNoteText(this.extendedComboBoxBeziehungVerwandtschaft, "");
            this.extendedComboBoxBeziehungVerwandtschaft.Size = new Size(460, 23);
            this.extendedComboBoxBeziehungVerwandtschaft.TabIndex = 0;
            this.extendedComboBoxBeziehungVerwandtschaft.SelectedValueChanged += new EventHandler(this.extendedComboBoxBeziehungVerwandtschaft_SelectedValueChanged);
            // 
            // extendedLabelVerwandtschaftsgrad
            // 
            this.extendedLabelVerwandtschaftsgrad.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "VerwandtschaftsgradLabel", true));
            this.extendedLabelVerwandtschaftsgrad.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsNeuanlage", true, DataSourceUpdateMode.OnPropertyChanged));
            this.extendedLabelVerwandtschaftsgrad.Dock = DockStyle.Fill;
            this.extendedLabelVerwandtschaftsgrad.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabelVerwandtschaftsgrad.Location = new Point(5, 18);
            this.extendedLabelVerwandtschaftsgrad.Margin = new Padding(0);
            this.extendedLabelVerwandtschaftsgrad.Name = "extendedLabelVerwandtschaftsgrad";
            this.extendedLabelVerwandtschaftsgrad.Size = new Size(140, 23);
            this.extendedLabelVerwandtschaftsgrad.TabIndex = 7;
            this.extendedLabelVerwandtschaftsgrad.Text = "Verwandtschaftsgrad:";
            this.extendedLabelVerwandtschaftsgrad.VerticalAlign = VerticalAlignment.Middle;
            // 
            // personVorname
            // 
            this.personVorname.Caption = "";
            this.personVorname.CaptionAlign = CaptionAlignment.Left;
            this.personVorname.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "PersonVorname", true));
            this.personVorname.Location = new Point(150, 74);
            this.personVorname.Margin = new Padding(0);
            this.personVorname.Name = "personVorname";
            this.markerProvider1.SetNoteLinkText(this.personVorname, "");
            this.markerProvider1.SetNoteText(this.personVorname, "");
            this.personVorname.Size = new Size(460, 22);
            this.personVorname.TabIndex = 2;
            this.personVorname.Validating += new CancelEventHandler(this.PersonVornameValidating);
            this.personVorname.Validated += new EventHandler(this.PersonVornameValidated);
            // 
            // extendedLabel4
            // 
            this.extendedLabel4.Dock = DockStyle.Fill;
            this.extendedLabel4.ForeColor = Color.FromArgb(15, 15, 15);
            this.errorProvider1.SetIconAlignment(this.extendedLabel4, ErrorIconAlignment.MiddleLeft);
            this.extendedLabel4.Location = new Point(5, 131);
            this.extendedLabel4.Margin = new Padding(0);
            this.extendedLabel4.Name = "extendedLabel4";
            this.extendedLabel4.Size = new Size(140, 22);
            this.extendedLabel4.TabIndex = 4;
            this.extendedLabel4.Text = "Geschlecht:";
            this.extendedLabel4.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel2
            // 
            this.extendedLabel2.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel2.Location = new Point(5, 74);
            this.extendedLabel2.Margin = new Padding(0);
            this.extendedLabel2.Name = "extendedLabel2";
            this.extendedLabel2.Size = new Size(140, 22);
            this.extendedLabel2.TabIndex = 2;
            this.extendedLabel2.Text = "Vorname:";
            this.extendedLabel2.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel1
            // 
            this.extendedLabel1.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel1.Location = new Point(5, 46);
            this.extendedLabel1.Margin = new Padding(0);
            this.extendedLabel1.Name = "extendedLabel1";
            this.extendedLabel1.Size = new Size(140, 23);
            this.extendedLabel1.TabIndex = 1;
            this.extendedLabel1.Text = "Name:";
            this.extendedLabel1.VerticalAlign = VerticalAlignment.Middle;
            // 
            // headlineVerwandterVon
            // 
            this.headlineVerwandterVon.AutoSize = true;
            this.panelPersoenlicheAngaben.SetColumnSpan(this.headlineVerwandterVon, 3);
            this.headlineVerwandterVon.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "TitelVerwandterVon", true));
            this.headlineVerwandterVon.Dock = DockStyle.Fill;
            this.headlineVerwandterVon.Location = new Point(5, 0);
            this.headlineVerwandterVon.Margin = new Padding(0);
            this.headlineVerwandterVon.Name = "headlineVerwandterVon";
            this.headlineVerwandterVon.OwnerWorkItem = null;
            this.headlineVerwandterVon.Size = new Size(605, 13);
            this.headlineVerwandterVon.TabIndex = 10;
            this.headlineVerwandterVon.Text = "headline21";
            this.headlineVerwandterVon.DoubleClick += new EventHandler(this.headlineVerwandterVon_DoubleClick);
            // 
            // extendedTableLayoutPanel1
            // 
            this.extendedTableLayoutPanel1.AutoSize = true;
            this.extendedTableLayoutPanel1.ColumnCount = 5;
            this.panelPersoenlicheAngaben.SetColumnSpan(this.extendedTableLayoutPanel1, 3);
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.extendedTableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.extendedTableLayoutPanel1.Controls.Add(this.isLebend, 4, 0);
            this.extendedTableLayoutPanel1.Controls.Add(this.geburtsdatum, 2, 0);
            this.extendedTableLayoutPanel1.Controls.Add(this.extendedLabel3, 0, 0);
            this.extendedTableLayoutPanel1.Location = new Point(5, 101);
            this.extendedTableLayoutPanel1.Margin = new Padding(0);
            this.extendedTableLayoutPanel1.Name = "extendedTableLayoutPanel1";
            this.extendedTableLayoutPanel1.RowCount = 1;
            this.extendedTableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            this.extendedTableLayoutPanel1.Size = new Size(307, 25);
            this.extendedTableLayoutPanel1.TabIndex = 3;
            // 
            // isLebend
            // 
            this.isLebend.AutoSize = true;
            this.isLebend.DataBindings.Add(new Binding("Checked", this.personBearbeitenControllerBindingSource, "IsLebend", true));
            this.isLebend.Dock = DockStyle.Fill;
            this.isLebend.Location = new Point(245, 3);
            this.isLebend.Margin = new Padding(0, 3, 0, 3);
            this.isLebend.Name = "isLebend";
            this.isLebend.Size = new Size(62, 19);
            this.isLebend.TabIndex = 4;
            this.isLebend.Text = "Lebend";
            this.isLebend.UseVisualStyleBackColor = true;
            this.isLebend.CheckedChanged += new EventHandler(this.VorverstorbenAkzeptieren);
            this.isLebend.Validating += new CancelEventHandler(this.IsLebendValidating);
            // 
            // geburtsdatum
            // 
            this.geburtsdatum.Caption = "";
            this.geburtsdatum.CaptionAlign = CaptionAlignment.Left;
            this.geburtsdatum.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "PersonGeburtsdatum", true));
            this.geburtsdatum.Dock = DockStyle.Fill;
            this.geburtsdatum.Location = new Point(145, 0);
            this.markerProvider1.SetMandatory(this.geburtsdatum, true);
            this.geburtsdatum.Margin = new Padding(0);
            this.geburtsdatum.MaxLength = 10;
            this.geburtsdatum.Name = "geburtsdatum";
            this.markerProvider1.SetNoteLinkText(this.geburtsdatum, "");
            this.markerProvider1.SetNoteText(this.geburtsdatum, "");
            this.geburtsdatum.Size = new Size(90, 22);
            this.geburtsdatum.TabIndex = 3;
            this.geburtsdatum.TextBoxType = ExtendedTextBox.TextBoxTypes.Date;
            this.geburtsdatum.Validating += new CancelEventHandler(this.GeburtsdatumValidating);
            // 
            // extendedLabel3
            // 
            this.extendedLabel3.Dock = DockStyle.Fill;
            this.extendedLabel3.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel3.Location = new Point(0, 0);
            this.extendedLabel3.Margin = new Padding(0);
            this.extendedLabel3.Name = "extendedLabel3";
            this.extendedLabel3.Size = new Size(140, 25);
            this.extendedLabel3.TabIndex = 2;
            this.extendedLabel3.Text = "Geburtsdatum:";
            this.extendedLabel3.VerticalAlign = VerticalAlignment.Middle;
            // 
            // rbGeschlecht
            // 
            this.rbGeschlecht.Caption = "";
            this.rbGeschlecht.Dock = DockStyle.Fill;
            this.rbGeschlecht.Location = new Point(150, 131);
            this.rbGeschlecht.Margin = new Padding(0);
            this.rbGeschlecht.Name = "rbGeschlecht";
            this.rbGeschlecht.Size = new Size(460, 22);
            this.rbGeschlecht.TabIndex = 5;
            // 
            // panelVerwandtschaftsangaben
            // 
            this.panelVerwandtschaftsangaben.AutoSize = true;
            this.panelVerwandtschaftsangaben.ColumnCount = 5;
            this.panelVerwandtschaftsangaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.panelVerwandtschaftsangaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 600F));
            this.panelVerwandtschaftsangaben.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.panelVerwandtschaftsangaben.Controls.Add(this.extendedLabelSpezielleBeziehung, 1, 7);
            this.panelVerwandtschaftsangaben.Controls.Add(this.extendedGatte, 1, 5);
            this.panelVerwandtschaftsangaben.Controls.Add(this.extendedLabel6, 1, 3);
            this.panelVerwandtschaftsangaben.Controls.Add(this.extendedLabel5, 1, 1);
            this.panelVerwandtschaftsangaben.Controls.Add(this.beziehung, 3, 7);
            this.panelVerwandtschaftsangaben.Controls.Add(this.gatte, 3, 5);
            this.panelVerwandtschaftsangaben.Controls.Add(this.mutter, 3, 3);
            this.panelVerwandtschaftsangaben.Controls.Add(this.vater, 3, 1);
            this.panelVerwandtschaftsangaben.Dock = DockStyle.Fill;
            this.panelVerwandtschaftsangaben.Location = new Point(10, 227);
            this.panelVerwandtschaftsangaben.Margin = new Padding(0);
            this.panelVerwandtschaftsangaben.Name = "panelVerwandtschaftsangaben";
            this.panelVerwandtschaftsangaben.RowCount = 8;
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle());
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle());
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle());
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelVerwandtschaftsangaben.RowStyles.Add(new RowStyle());
            this.panelVerwandtschaftsangaben.Size = new Size(610, 119);
            this.panelVerwandtschaftsangaben.TabIndex = 2;
            // 
            // extendedLabelSpezielleBeziehung
            // 
            this.extendedLabelSpezielleBeziehung.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsWithSpezielleBeziehung", true, DataSourceUpdateMode.OnPropertyChanged));
            this.extendedLabelSpezielleBeziehung.Dock = DockStyle.Fill;
            this.extendedLabelSpezielleBeziehung.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabelSpezielleBeziehung.Location = new Point(5, 89);
            this.extendedLabelSpezielleBeziehung.Margin = new Padding(0);
            this.extendedLabelSpezielleBeziehung.Name = "extendedLabelSpezielleBeziehung";
            this.extendedLabelSpezielleBeziehung.Size = new Size(140, 30);
            this.extendedLabelSpezielleBeziehung.TabIndex = 8;
            this.extendedLabelSpezielleBeziehung.Text = "Spezielle Beziehung zum Eigentümer:";
            this.extendedLabelSpezielleBeziehung.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedGatte
            // 
            this.extendedGatte.Dock = DockStyle.Fill;
            this.extendedGatte.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedGatte.Location = new Point(5, 61);
            this.extendedGatte.Margin = new Padding(0);
            this.extendedGatte.Name = "extendedGatte";
            this.extendedGatte.Size = new Size(140, 23);
            this.extendedGatte.TabIndex = 7;
            this.extendedGatte.Text = "Gatte / Lebenspartner:";
            this.extendedGatte.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel6
            // 
            this.extendedLabel6.Dock = DockStyle.Fill;
            this.extendedLabel6.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel6.Location = new Point(5, 33);
            this.extendedLabel6.Margin = new Padding(0);
            this.extendedLabel6.Name = "extendedLabel6";
            this.extendedLabel6.Size = new Size(140, 23);
            this.extendedLabel6.TabIndex = 6;
            this.extendedLabel6.Text = "Mutter:";
            this.extendedLabel6.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel5
            // 
            this.extendedLabel5.Dock = DockStyle.Fill;
            this.extendedLabel5.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel5.Location = new Point(5, 5);
            this.extendedLabel5.Margin = new Padding(0);
            this.extendedLabel5.Name = "extendedLabel5";
            this.extendedLabel5.Size = new Size(140, 23);
            this.extendedLabel5.TabIndex = 5;
            this.extendedLabel5.Text = "Vater:";
            this.extendedLabel5.VerticalAlign = VerticalAlignment.Middle;
            // 
            // beziehung
            // 
            this.beziehung.Caption = "";
            this.beziehung.CaptionAlign = CaptionAlignment.Left;
            this.beziehung.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsWithSpezielleBeziehung", true, DataSourceUpdateMode.OnPropertyChanged));
            this.beziehung.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.beziehung.Location = new Point(150, 89);
            this.beziehung.Margin = new Padding(0);
            this.beziehung.Name = "beziehung";
            this.markerProvider1.SetNoteLinkText(this.beziehung, "");
            this.markerProvider1.SetNoteText(this.beziehung, "");
            this.beziehung.NullValueText = "<Keine spezielle Beziehung>";
            this.beziehung.Size = new Size(460, 23);
            this.beziehung.TabIndex = 5;
            // 
            // gatte
            // 
            this.gatte.Caption = "";
            this.gatte.CaptionAlign = CaptionAlignment.Left;
            this.gatte.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "GattenListeEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gatte.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.gatte.Location = new Point(150, 61);
            this.gatte.Margin = new Padding(0);
            this.gatte.Name = "gatte";
            this.markerProvider1.SetNoteLinkText(this.gatte, "");
            this.markerProvider1.SetNoteText(this.gatte, "");
            this.gatte.Size = new Size(460, 23);
            this.gatte.TabIndex = 4;
            this.gatte.SelectedValueChanged += new EventHandler(this.OnSelectionChangedPeronenliste);
            this.gatte.Validating += new CancelEventHandler(this.GatteValidating);
            // 
            // mutter
            // 
            this.mutter.Caption = "";
            this.mutter.CaptionAlign = CaptionAlignment.Left;
            this.mutter.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "MutterListeEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.mutter.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.mutter.Location = new Point(150, 33);
            this.mutter.Margin = new Padding(0);
            this.mutter.Name = "mutter";
            this.markerProvider1.SetNoteLinkText(this.mutter, "");
            this.markerProvider1.SetNoteText(this.mutter, "");
            this.mutter.Size = new Size(460, 23);
            this.mutter.TabIndex = 3;
            this.mutter.SelectedValueChanged += new EventHandler(this.OnSelectionChangedPeronenliste);
            this.mutter.Validating += new CancelEventHandler(this.MutterValidating);
            // 
            // vater
            // 
            this.vater.Caption = "";
            this.vater.CaptionAlign = CaptionAlignment.Left;
            this.vater.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "VaterListeEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.vater.DisplayMember = "Value";
            this.vater.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.vater.Location = new Point(150, 5);
            this.vater.Margin = new Padding(0);
            this.vater.Name = "vater";
            this.markerProvider1.SetNoteLinkText(this.vater, "");
            this.markerProvider1.SetNoteText(this.vater, "");
            this.vater.Size = new Size(460, 23);
            this.vater.TabIndex = 2;
            this.vater.ValueMember = "Key";
            this.vater.SelectedValueChanged += new EventHandler(this.OnSelectionChangedPeronenliste);
            this.vater.Validating += new CancelEventHandler(this.VaterValidating);
            // 
            // panelButtonLeiste
            // 
            this.panelButtonLeiste.ColumnCount = 7;
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 400F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.panelButtonLeiste.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 12F));
            this.panelButtonLeiste.Controls.Add(this.btnOK, 3, 1);
            this.panelButtonLeiste.Controls.Add(this.btnCancel, 5, 1);
            this.panelButtonLeiste.Controls.Add(this.helpButtonPersonDialog, 1, 1);
            this.panelButtonLeiste.Dock = DockStyle.Fill;
            this.panelButtonLeiste.Location = new Point(10, 488);
            this.panelButtonLeiste.Margin = new Padding(0);
            this.panelButtonLeiste.Name = "panelButtonLeiste";
            this.panelButtonLeiste.RowCount = 3;
            this.panelButtonLeiste.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.panelButtonLeiste.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.panelButtonLeiste.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            this.panelButtonLeiste.Size = new Size(610, 125);
            this.panelButtonLeiste.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(428, 15);
            this.btnOK.Margin = new Padding(0);
            this.btnOK.Name = "btnOK";
            this.markerProvider1.SetNoteLinkText(this.btnOK, "");
            this.markerProvider1.SetNoteText(this.btnOK, "");
            this.btnOK.Size = new Size(80, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.BtnOKClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(518, 15);
            this.btnCancel.Margin = new Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.markerProvider1.SetNoteLinkText(this.btnCancel, "");
            this.markerProvider1.SetNoteText(this.btnCancel, "");
            this.btnCancel.Size = new Size(80, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // helpButtonPersonDialog
            // 
            this.helpButtonPersonDialog.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.helpButtonPersonDialog.BackColor = Color.Transparent;
            this.helpButtonPersonDialog.HelpManager = null;
            this.helpButtonPersonDialog.Image = (Image)resources.GetObject("helpButtonPersonDialog.Image");
            this.helpButtonPersonDialog.ImageAlign = ContentAlignment.MiddleRight;
            this.helpButtonPersonDialog.Location = new Point(5, 15);
            this.helpButtonPersonDialog.Margin = new Padding(0);
            this.helpButtonPersonDialog.Name = "helpButtonPersonDialog";
            this.markerProvider1.SetNoteLinkText(this.helpButtonPersonDialog, "");
            this.markerProvider1.SetNoteText(this.helpButtonPersonDialog, "");
            this.helpButtonPersonDialog.Size = new Size(23, 24);
            this.helpButtonPersonDialog.TabIndex = 2;
            this.helpButtonPersonDialog.TextAlign = ContentAlignment.MiddleLeft;
            this.helpButtonPersonDialog.UseVisualStyleBackColor = false;
            // 
            // panelAngabenZurErbschaft
            // 
            this.panelAngabenZurErbschaft.AutoSize = true;
            this.panelAngabenZurErbschaft.ColumnCount = 11;
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.panelAngabenZurErbschaft.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            this.panelAngabenZurErbschaft.Controls.Add(this.gewillkuerteQuoteNenner, 7, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.gewillkuerteQuoteZaehler, 3, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabelBruchstrich, 5, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabel8, 1, 3);
            this.panelAngabenZurErbschaft.Controls.Add(this.angabenZurErbschaft, 0, 1);
            this.panelAngabenZurErbschaft.Controls.Add(this.isAusschlagung, 1, 9);
            this.panelAngabenZurErbschaft.Controls.Add(this.cbErbverzicht, 3, 5);
            this.panelAngabenZurErbschaft.Controls.Add(this.extendedLabelErbverzicht, 1, 5);
            this.panelAngabenZurErbschaft.Controls.Add(this.IsPflichteilsverzicht, 1, 7);
            this.panelAngabenZurErbschaft.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsWithAngabenErbschaft", true, DataSourceUpdateMode.OnPropertyChanged));
            this.panelAngabenZurErbschaft.Dock = DockStyle.Fill;
            this.panelAngabenZurErbschaft.Location = new Point(10, 346);
            this.panelAngabenZurErbschaft.Margin = new Padding(0);
            this.panelAngabenZurErbschaft.Name = "panelAngabenZurErbschaft";
            this.panelAngabenZurErbschaft.RowCount = 9;
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle());
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelAngabenZurErbschaft.RowStyles.Add(new RowStyle());
            this.panelAngabenZurErbschaft.Size = new Size(610, 142);
            this.panelAngabenZurErbschaft.TabIndex = 3;
            // 
            // gewillkuerteQuoteNenner
            // 
            this.gewillkuerteQuoteNenner.Caption = "";
            this.gewillkuerteQuoteNenner.CaptionAlign = CaptionAlignment.Left;
            this.gewillkuerteQuoteNenner.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "GewillkuerteQuoteNenner", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.gewillkuerteQuoteNenner.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "IsErbeinsetzungGewillkuert", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gewillkuerteQuoteNenner.TorderelFormatType = FormatType.None;
            this.gewillkuerteQuoteNenner.DEProjectInventoryKey = "DeConst00010Zahl6P";
            this.gewillkuerteQuoteNenner.Dock = DockStyle.Fill;
            this.gewillkuerteQuoteNenner.FormatString = "#####0";
            this.gewillkuerteQuoteNenner.InputMask = "######";
            this.gewillkuerteQuoteNenner.Location = new Point(260, 42);
            this.gewillkuerteQuoteNenner.Margin = new Padding(0);
            this.gewillkuerteQuoteNenner.Name = "gewillkuerteQuoteNenner";
            this.markerProvider1.SetNoteLinkText(this.gewillkuerteQuoteNenner, "");
            this.markerProvider1.SetNoteText(this.gewillkuerteQuoteNenner, "");
            this.gewillkuerteQuoteNenner.Size = new Size(80, 22);
            this.gewillkuerteQuoteNenner.TabIndex = 1;
            this.gewillkuerteQuoteNenner.TextAlign = Alignment.Right;
            this.gewillkuerteQuoteNenner.Validating += new CancelEventHandler(this.GewillkuerteQuoteNennerValidating);
            // 
            // gewillkuerteQuoteZaehler
            // 
            this.gewillkuerteQuoteZaehler.Caption = "";
            this.gewillkuerteQuoteZaehler.CaptionAlign = CaptionAlignment.Left;
            this.gewillkuerteQuoteZaehler.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "GewillkuerteQuoteZaehler", true, DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.gewillkuerteQuoteZaehler.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "IsErbeinsetzungGewillkuert", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gewillkuerteQuoteZaehler.TorderelFormatType = FormatType.None;
            this.gewillkuerteQuoteZaehler.DEProjectInventoryKey = "DeConst00010Zahl6P";
            this.gewillkuerteQuoteZaehler.Dock = DockStyle.Fill;
            this.gewillkuerteQuoteZaehler.FormatString = "#####0";
            this.gewillkuerteQuoteZaehler.InputMask = "######";
            this.gewillkuerteQuoteZaehler.Location = new Point(150, 42);
            this.gewillkuerteQuoteZaehler.Margin = new Padding(0);
            this.gewillkuerteQuoteZaehler.Name = "gewillkuerteQuoteZaehler";
            this.markerProvider1.SetNoteLinkText(this.gewillkuerteQuoteZaehler, "");
            this.markerProvider1.SetNoteText(this.gewillkuerteQuoteZaehler, "");
            this.gewillkuerteQuoteZaehler.Size = new Size(80, 22);
            this.gewillkuerteQuoteZaehler.TabIndex = 0;
            this.gewillkuerteQuoteZaehler.TextAlign = Alignment.Right;
            this.gewillkuerteQuoteZaehler.Validating += new CancelEventHandler(this.GewillkuerteQuoteZaehlerValidating);
            // 
            // extendedLabelBruchstrich
            // 
            this.extendedLabelBruchstrich.Dock = DockStyle.Fill;
            this.extendedLabelBruchstrich.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabelBruchstrich.Location = new Point(235, 45);
            this.extendedLabelBruchstrich.Margin = new Padding(0, 3, 0, 0);
            this.extendedLabelBruchstrich.Name = "extendedLabelBruchstrich";
            this.extendedLabelBruchstrich.Size = new Size(20, 19);
            this.extendedLabelBruchstrich.TabIndex = 6;
            this.extendedLabelBruchstrich.Text = "/";
            this.extendedLabelBruchstrich.TextAlign = Alignment.Center;
            this.extendedLabelBruchstrich.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel8
            // 
            this.extendedLabel8.Dock = DockStyle.Fill;
            this.extendedLabel8.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel8.Location = new Point(5, 42);
            this.extendedLabel8.Margin = new Padding(0);
            this.extendedLabel8.Name = "extendedLabel8";
            this.extendedLabel8.Size = new Size(140, 22);
            this.extendedLabel8.TabIndex = 1;
            this.extendedLabel8.Text = "Gewillkürte Quote:";
            this.extendedLabel8.VerticalAlign = VerticalAlignment.Middle;
            // 
            // angabenZurErbschaft
            // 
            this.panelAngabenZurErbschaft.SetColumnSpan(this.angabenZurErbschaft, 10);
            this.angabenZurErbschaft.Dock = DockStyle.Fill;
            this.angabenZurErbschaft.Location = new Point(0, 15);
            this.angabenZurErbschaft.Margin = new Padding(0);
            this.angabenZurErbschaft.Name = "angabenZurErbschaft";
            this.angabenZurErbschaft.Size = new Size(610, 22);
            this.angabenZurErbschaft.TabIndex = 0;
            this.angabenZurErbschaft.Text = "Angaben zur Erbschaft für Lebende in Planszenarien";
            // 
            // isAusschlagung
            // 
            this.isAusschlagung.AutoSize = true;
            this.isAusschlagung.DataBindings.Add(new Binding("Checked", this.personBearbeitenControllerBindingSource, "IsAusschlagung", true, DataSourceUpdateMode.OnPropertyChanged));
            this.isAusschlagung.Location = new Point(8, 125);
            this.isAusschlagung.Margin = new Padding(3, 3, 0, 0);
            this.isAusschlagung.Name = "isAusschlagung";
            this.isAusschlagung.Size = new Size(93, 17);
            this.isAusschlagung.TabIndex = 4;
            this.isAusschlagung.Text = "Ausschlagung";
            this.isAusschlagung.UseVisualStyleBackColor = true;
            this.isAusschlagung.CheckedChanged += new EventHandler(this.AusschlagungAkzeptieren);
            // 
            // cbErbverzicht
            // 
            this.cbErbverzicht.Caption = "";
            this.cbErbverzicht.CaptionAlign = CaptionAlignment.Left;
            this.panelAngabenZurErbschaft.SetColumnSpan(this.cbErbverzicht, 7);
            this.cbErbverzicht.DataBindings.Add(new Binding("SelectedValue", this.personBearbeitenControllerBindingSource, "ArtVerzicht", true));
            this.cbErbverzicht.Dock = DockStyle.Fill;
            this.cbErbverzicht.DropDownStyle = ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbErbverzicht.Location = new Point(150, 69);
            this.cbErbverzicht.Margin = new Padding(0);
            this.cbErbverzicht.Name = "cbErbverzicht";
            this.markerProvider1.SetNoteLinkText(this.cbErbverzicht, "");
            this.markerProvider1.SetNoteText(this.cbErbverzicht, "");
            this.cbErbverzicht.Size = new Size(460, 23);
            this.cbErbverzicht.TabIndex = 2;
            // 
            // extendedLabelErbverzicht
            // 
            this.extendedLabelErbverzicht.Dock = DockStyle.Fill;
            this.extendedLabelErbverzicht.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabelErbverzicht.Location = new Point(5, 69);
            this.extendedLabelErbverzicht.Margin = new Padding(0);
            this.extendedLabelErbverzicht.Name = "extendedLabelErbverzicht";
            this.extendedLabelErbverzicht.Size = new Size(140, 23);
            this.extendedLabelErbverzicht.TabIndex = 3;
            this.extendedLabelErbverzicht.Text = "Erbverzicht:";
            this.extendedLabelErbverzicht.VerticalAlign = VerticalAlignment.Middle;
            // 
            // IsPflichteilsverzicht
            // 
            this.IsPflichteilsverzicht.AutoSize = true;
            this.IsPflichteilsverzicht.DataBindings.Add(new Binding("Checked", this.personBearbeitenControllerBindingSource, "IsPflichtteilsverzicht", true));
            this.IsPflichteilsverzicht.Location = new Point(8, 100);
            this.IsPflichteilsverzicht.Margin = new Padding(3, 3, 0, 0);
            this.IsPflichteilsverzicht.Name = "IsPflichteilsverzicht";
            this.IsPflichteilsverzicht.Size = new Size(110, 17);
            this.IsPflichteilsverzicht.TabIndex = 3;
            this.IsPflichteilsverzicht.Text = "Pflichtteilsverzicht";
            this.IsPflichteilsverzicht.UseVisualStyleBackColor = true;
            // 
            // panelFamilienstand
            // 
            this.panelFamilienstand.AutoSize = true;
            this.panelFamilienstand.BackColor = SystemColors.Control;
            this.panelFamilienstand.ColumnCount = 9;
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.panelFamilienstand.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.panelFamilienstand.Controls.Add(this.gueterstand, 3, 3);
            this.panelFamilienstand.Controls.Add(this.familienstand, 3, 1);
            this.panelFamilienstand.Controls.Add(this.extendedLabel18, 5, 3);
            this.panelFamilienstand.Controls.Add(this.extendedLabel17, 5, 1);
            this.panelFamilienstand.Controls.Add(this.extendedLabel16, 1, 3);
            this.panelFamilienstand.Controls.Add(this.extendedLabel15, 1, 1);
            this.panelFamilienstand.Controls.Add(this.familienstandSeit, 7, 1);
            this.panelFamilienstand.Controls.Add(this.gueterstandSeit, 7, 3);
            this.panelFamilienstand.DataBindings.Add(new Binding("Visible", this.personBearbeitenControllerBindingSource, "IsEigentuemer", true, DataSourceUpdateMode.OnPropertyChanged));
            this.panelFamilienstand.Dock = DockStyle.Fill;
            this.panelFamilienstand.Location = new Point(10, 170);
            this.panelFamilienstand.Margin = new Padding(0);
            this.panelFamilienstand.Name = "panelFamilienstand";
            this.panelFamilienstand.RowCount = 4;
            this.panelFamilienstand.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.panelFamilienstand.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            this.panelFamilienstand.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.panelFamilienstand.Size = new Size(610, 54);
            this.panelFamilienstand.TabIndex = 1;
            // 
            // gueterstand
            // 
            this.gueterstand.Caption = "";
            this.gueterstand.CaptionAlign = CaptionAlignment.Left;
            this.gueterstand.DataBindings.Add(new Binding("SelectedValue", this.personBearbeitenControllerBindingSource, "Gueterstand", true));
            this.gueterstand.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "GueterstandEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstand.Dock = DockStyle.Fill;
            this.gueterstand.Location = new Point(150, 32);
            this.markerProvider1.SetMandatory(this.gueterstand, true);
            this.gueterstand.Margin = new Padding(0);
            this.gueterstand.Name = "gueterstand";
            this.markerProvider1.SetNoteLinkText(this.gueterstand, "");
            this.markerProvider1.SetNoteText(this.gueterstand, "");
            this.gueterstand.Size = new Size(300, 23);
            this.gueterstand.TabIndex = 2;
            this.gueterstand.Text = "extendedComboBox2";
            this.gueterstand.SelectedItemChanged += new EventHandler(this.GueterstandSelectedItemChanged);
            this.gueterstand.Validating += new CancelEventHandler(this.GueterstandValidating);
            // 
            // familienstand
            // 
            this.familienstand.Caption = "";
            this.familienstand.CaptionAlign = CaptionAlignment.Left;
            this.familienstand.DataBindings.Add(new Binding("SelectedValue", this.personBearbeitenControllerBindingSource, "Familienstand", true));
            this.familienstand.Dock = DockStyle.Fill;
            this.familienstand.Location = new Point(150, 5);
            this.markerProvider1.SetMandatory(this.familienstand, true);
            this.familienstand.Margin = new Padding(0);
            this.familienstand.Name = "familienstand";
            this.markerProvider1.SetNoteLinkText(this.familienstand, "");
            this.markerProvider1.SetNoteText(this.familienstand, "");
            this.familienstand.Size = new Size(300, 23);
            this.familienstand.TabIndex = 0;
            this.familienstand.Text = "extendedComboBox1";
            this.familienstand.SelectedItemChanged += new EventHandler(this.FamilienstandSelectedItemChanged);
            this.familienstand.Validating += new CancelEventHandler(this.FamilienstandValidating);
            // 
            // extendedLabel18
            // 
            this.extendedLabel18.Dock = DockStyle.Fill;
            this.extendedLabel18.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel18.Location = new Point(455, 32);
            this.extendedLabel18.Margin = new Padding(0);
            this.extendedLabel18.Name = "extendedLabel18";
            this.extendedLabel18.Size = new Size(50, 22);
            this.extendedLabel18.TabIndex = 3;
            this.extendedLabel18.Text = "Seit:";
            this.extendedLabel18.TextAlign = Alignment.Center;
            this.extendedLabel18.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel17
            // 
            this.extendedLabel17.Dock = DockStyle.Fill;
            this.extendedLabel17.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel17.Location = new Point(455, 5);
            this.extendedLabel17.Margin = new Padding(0);
            this.extendedLabel17.Name = "extendedLabel17";
            this.extendedLabel17.Size = new Size(50, 22);
            this.extendedLabel17.TabIndex = 2;
            this.extendedLabel17.Text = "Seit:";
            this.extendedLabel17.TextAlign = Alignment.Center;
            this.extendedLabel17.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel16
            // 
            this.extendedLabel16.Dock = DockStyle.Fill;
            this.extendedLabel16.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel16.Location = new Point(5, 32);
            this.extendedLabel16.Margin = new Padding(0);
            this.extendedLabel16.Name = "extendedLabel16";
            this.extendedLabel16.Size = new Size(140, 22);
            this.extendedLabel16.TabIndex = 1;
            this.extendedLabel16.Text = "Güterstand:";
            this.extendedLabel16.VerticalAlign = VerticalAlignment.Middle;
            // 
            // extendedLabel15
            // 
            this.extendedLabel15.Dock = DockStyle.Fill;
            this.extendedLabel15.ForeColor = Color.FromArgb(15, 15, 15);
            this.extendedLabel15.Location = new Point(5, 5);
            this.extendedLabel15.Margin = new Padding(0);
            this.extendedLabel15.Name = "extendedLabel15";
            this.extendedLabel15.Size = new Size(140, 22);
            this.extendedLabel15.TabIndex = 0;
            this.extendedLabel15.Text = "Familienstand:";
            this.extendedLabel15.VerticalAlign = VerticalAlignment.Middle;
            // 
            // familienstandSeit
            // 
            this.familienstandSeit.CaptionAlign = CaptionAlignment.Left;
            this.familienstandSeit.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "FamilienstandSeit", true));
            this.familienstandSeit.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "FamilienstandSeitEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.familienstandSeit.Dock = DockStyle.Fill;
            this.familienstandSeit.Location = new Point(510, 5);
            this.markerProvider1.SetMandatory(this.familienstandSeit, true);
            this.familienstandSeit.Margin = new Padding(0);
            this.familienstandSeit.MaxLength = 10;
            this.familienstandSeit.Name = "familienstandSeit";
            this.markerProvider1.SetNoteLinkText(this.familienstandSeit, "");
            this.markerProvider1.SetNoteText(this.familienstandSeit, "");
            this.familienstandSeit.Size = new Size(100, 22);
            this.familienstandSeit.TabIndex = 1;
            this.familienstandSeit.TextBoxType = ExtendedTextBox.TextBoxTypes.Date;
            this.familienstandSeit.Validating += new CancelEventHandler(this.FamilienstandSeitValidating);
            // 
            // gueterstandSeit
            // 
            this.gueterstandSeit.CaptionAlign = CaptionAlignment.Left;
            this.gueterstandSeit.DataBindings.Add(new Binding("Text", this.personBearbeitenControllerBindingSource, "GueterstandSeit", true));
            this.gueterstandSeit.DataBindings.Add(new Binding("Enabled", this.personBearbeitenControllerBindingSource, "GueterstandEnabled", true, DataSourceUpdateMode.OnPropertyChanged));
            this.gueterstandSeit.Dock = DockStyle.Fill;
            this.gueterstandSeit.Location = new Point(510, 32);
            this.markerProvider1.SetMandatory(this.gueterstandSeit, true);
            this.gueterstandSeit.Margin = new Padding(0);
            this.gueterstandSeit.MaxLength = 10;
            this.gueterstandSeit.Name = "gueterstandSeit";
            this.markerProvider1.SetNoteLinkText(this.gueterstandSeit, "");
            this.markerProvider1.SetNoteText(this.gueterstandSeit, "");
            this.gueterstandSeit.Size = new Size(100, 22);
            this.gueterstandSeit.TabIndex = 3;
            this.gueterstandSeit.TextBoxType = ExtendedTextBox.TextBoxTypes.Date;
            this.gueterstandSeit.Validating += new CancelEventHandler(this.GueterstandSeitValidating);
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = this.btnOK;
            this.windowSmartPartInfo1.BorderStyle = FormBorderStyle.FixedDialog;
            this.windowSmartPartInfo1.CancelButton = this.btnCancel;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.MaximizeBox = false;
            this.windowSmartPartInfo1.MinimizeBox = false;
            this.windowSmartPartInfo1.Modal = true;
            this.windowSmartPartInfo1.ShowIcon = false;
            this.windowSmartPartInfo1.ShowInTaskbar = false;
            this.windowSmartPartInfo1.StartPosition = FormStartPosition.CenterParent;
            this.windowSmartPartInfo1.Title = "pppeeerrr";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = Color.FromArgb(0, 128, 0);
            // 
            // personBearbeitenControllerBindingSource
            // 
            this.personBearbeitenControllerBindingSource.DataSource = typeof(PersonDialogController);
            // 
            // PersonDialogView
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panelGesamt);
            this.Name = "PersonDialogView";
            this.Size = new Size(771, 621);
            this.panelGesamt.ResumeLayout(false);
            this.panelGesamt.PerformLayout();
            this.panelPersoenlicheAngaben.ResumeLayout(false);
            this.panelPersoenlicheAngaben.PerformLayout();
            this.extendedTableLayoutPanel1.ResumeLayout(false);
            this.extendedTableLayoutPanel1.PerformLayout();
            this.panelVerwandtschaftsangaben.ResumeLayout(false);
            this.panelButtonLeiste.ResumeLayout(false);
            this.panelAngabenZurErbschaft.ResumeLayout(false);
            this.panelAngabenZurErbschaft.PerformLayout();
            this.panelFamilienstand.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            ((ISupportInitialize)(this.markerProvider1)).EndInit();
            ((ISupportInitialize)(this.personBearbeitenControllerBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
