/*
 * Shows an entry form for one securities holding and two-way binds its fields to an injected
 * controller through a single BindingSource. OnLoad swaps the design-time type on that
 * BindingSource for the live controller, then wires the work item, events, error icons and initial
 * focus in that order. Validation messages come from the controller: each field helper asks the
 * controller to refresh or clear its messages, then copies that field's error string onto the
 * matching control. Any controller property change and two application-wide topics drive updates
 * to the error icons and to the overview grid.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFWertpapiere
{
    /// <summary>
    /// Managet die View für die Eingabe von Wertpapieren
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFWertpapiereErfassungView")]
    public class EFWertpapiereErfassungView : EFViews, ISmartPartInfoProvider
    {
        #region Properties

        #region Controller
        /// <summary>
        /// Backing field for the injected controller; OnLoad, the error helpers and Dispose all
        /// dereference it, so it must be set before the form loads.
        /// </summary>
        private EFWertpapiereErfassungController controller;

        [InjectionConstructor]
        public EFWertpapiereErfassungView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Property injection with DoNothing leaves the field null when no controller is
        /// registered, rather than failing construction.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.DoNothing)]
        public EFWertpapiereErfassungController Controller
        {
            get { return controller; }
            set { controller = value; }
        }
        #endregion

        #endregion

        #region ISmartPartInfoProvider

        /// <summary>
        /// Gibt den SmartPartInfo-Typen <paramref name="smartPartInfoType"/> des <c>ISmartPartInfoProvider</c> zurück.
        /// </summary>
        /// <param name="smartPartInfoType">Der gesuchte SmartPartInfo-Typ.</param>
        /// <returns>Das gefundene <c>ISmartPartInfo</c> Objekt oder
        /// der erste Eintrag in der Liste der SmartPartInfos oder null,
        ///  wenn keines gefunden wurde.</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // Delegates to the SmartPartInfoProvider, whose only item added in InitializeComponent
            // is windowSmartPartInfo1.
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Event, welches gefeuert wird, wenn sich das SmartPartInfo-Objekt geändert hat.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate to a local first means a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion

        ///<summary>
        ///Raises the load event.
        ///</summary>
        ///
        ///<param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data. </param>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Must run first: the designer set the DataSource to the controller type only, and the
            // radio binding added in the next step needs the live instance to read and write real
            // values.
            SetControllerAsBindingSource();

            SetOwnerWorkItemForControls();

            // Subscribing after the bindings exist means the first grid refresh sees a fully bound
            // form.
            SetControllerEvents();

            SetErrorProviderAlignmentForControls();

            SetControlToFocus();
        }

        /// <summary>
        /// Die View wird als binding source an den Controller gesetzt.
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            // Replacing the type with the instance makes every designer binding (Text, Enabled,
            // TabStop, SelectedValue) resolve against this controller object.
            bindingSourceEFWertpapiereErfassung.DataSource = controller;
        }

        /// <summary>
        /// Alle Controls in der View erhalten das selbe OwnerWorkItem.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            // Passes the controller's WorkItem to every control in the dialog, which is why the
            // controller must already be assigned here.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
            // Added in code rather than in the designer; formatting is off and the value is pushed
            // to the controller's ArtLandWertpapiere on every property change, not on leaving the
            // control.
            rbArtLandWertpapiere.DataBindings.Add(new Binding("SelectedValue", bindingSourceEFWertpapiereErfassung, "ArtLandWertpapiere", false, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Dem EFWertpapiereErfassungController werden ein paar Ereignissen des
        /// EFWertpapiereErfassungControllers hinzugefügt.
        /// </summary>
        private void SetControllerEvents()
        {
            // The controller now holds a reference to this view until Dispose removes the handler
            // again.
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        /// <summary>
        /// Für den ErrorProvider und InfoProvider wird die Position ihres Anzeigesymbols
        /// bestimmt.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void SetErrorProviderAlignmentForControls()
        {
            // The helper applies the error icon settings to all controls, while the warning icon
            // is placed separately below.
            HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider);

            // Only the market value field gets a warning icon position; the left corner keeps it
            // from overlapping the error icon that errorProvider may show on the same box.
            warningProvider.SetIconAlignment(txtVerkehrswert, ErrorIconAlignment.TopLeft);
        }

        /// <summary>
        /// Es wird das Steuerelement bestimmt, das den Fokus bekommen soll.
        /// Damit wird der Fokus nicht mehr zufällig im Formular gesetzt.
        /// </summary>
        private void SetControlToFocus()
        {
            // Stored in the inherited ControlToFocus, so the name field gets initial focus instead
            // of whatever control comes first.
            ControlToFocus = txtBezeichnung;
        }

        /// <summary>
        /// Um von außen die Anzeige von Fehlermeldungen und Infos zu aktualisieren.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            // Passing false makes every field helper ask the controller to recompute its messages
            // before reading them.
            SetErrorWarningInfoProviderMessages(false);
        }

        /// <summary>
        /// Um von außen die Anzeige von Fehlermeldungen und Infos zu aktualisieren.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(Object sender, EventArgs e)
        {
            // Passing true asks the controller to clear its messages before each field reads its
            // error string, so the icons reflect the cleared state.
            SetErrorWarningInfoProviderMessages(true);
        }

        /// <summary>
        /// Refresht die Error und Warning Messages.
        /// </summary>
        /// <param name="empty">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorWarningInfoProviderMessages(Boolean empty = false)
        {
            // Runs seven helpers, and each one calls the controller's refresh again, so the
            // controller is refreshed seven times per pass; reordering only changes which field is
            // updated first.
            SetErrorProviderBezeichnung(empty);
            SetErrorProviderSteuerwertEingabe(empty);
            SetErrorProviderVerkehrswert(empty);
            SetErrorProviderNenner(empty);
            SetErrorProviderZaehler(empty);
            SetErrorProviderAnzahl(empty);
            SetErrorProviderRuecknahmepreis(empty);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für die Bezeichnung.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderBezeichnung(Boolean clear = false)
        {
            // Refresh has to come before reading BezeichnungError, otherwise the icon would show
            // the message from the previous refresh. SetError removes the icon when the string is
            // empty.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für den Steuerwert Eingabe.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderSteuerwertEingabe(Boolean clear = false)
        {
            // Same refresh-then-read sequence for the tax value box bound to Steuerwert.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtSteuerwert, controller.SteuerwertError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für die Anzahl.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderAnzahl(Boolean clear = false)
        {
            // Same sequence for the count box; the count is bound to Anzahl and may be disabled by
            // TxtAnzahlEnabled.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtAnzahl, controller.AnzahlError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für den RuecknahmePreis.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderRuecknahmepreis(Boolean clear = false)
        {
            // Same sequence for the redemption price box, which is bound to Nennwert.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtNennwertRuecknahmepreis, controller.NennwertRuecknahmepreisError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für den Verkehrswert.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderVerkehrswert(Boolean clear = false)
        {
            // Same sequence for the market value box; this helper runs on both TextChanged and
            // Validated.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtVerkehrswert, controller.VerkehrswertError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für den Zähler.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderZaehler(Boolean clear = false)
        {
            // Same sequence for the numerator of the owner's share fraction.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtZaehler, controller.ZaehlerError);
        }

        /// <summary>
        /// Refresht das ErrorProvider-Control für den Nenner.
        /// </summary>
        /// <param name="clear">Ob gecleared werden soll bzw. die Meldungen erneut geholt werden sollen oder nicht.</param>
        private void SetErrorProviderNenner(Boolean clear = false)
        {
            // Same sequence for the denominator of the owner's share fraction.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtNenner, controller.NennerError);
        }

        /*
         * Validated Events
         */
        
        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            // Runs after the control has passed validation and the binding has pushed the text to
            // the controller, so the controller checks the new value.
            SetErrorProviderBezeichnung(false);            
        }

        /// <summary>
        /// Setzt die Control-Error Message.
        /// </summary>
        private void TxtVerkehrswertChanged(object sender, EventArgs e)
        {
            // Wired to TextChanged, so the market value error icon updates on every keystroke.
            // With OnPropertyChanged binding the controller already holds the typed text.
            SetErrorProviderVerkehrswert(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtZaehlerValidated(object sender, EventArgs e)
        {
            SetErrorProviderZaehler(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtNennerValidated(object sender, EventArgs e)
        {
            SetErrorProviderNenner(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            SetErrorProviderSteuerwertEingabe(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtAnzahlValidated(object sender, EventArgs e)
        {
            SetErrorProviderAnzahl(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtNennwertRuecknahmepreisValidated(object sender, EventArgs e)
        {
            // Only the redemption price box is wired to this handler; the second button field
            // btWRNennwertRuecknahmepreis has no event.
            SetErrorProviderRuecknahmepreis(false);
        }

        /// <summary>
        /// Setzt die Control-Error Message
        /// </summary>
        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            // The market value is checked again when focus leaves, in addition to the check on
            // each text change.
            SetErrorProviderVerkehrswert(false);
        }

        /// <summary>
        /// Wenn die Art der Wertpapiere sich ändert, beeinflusst dies die Mandatory Properties
        /// der Eingabefelder für die Steuerwerte, Anzahl usw. Deswegen  müssen dann ErrorMessages mehrerer Felder
        /// gleichzeitig geclearet werden.
        /// </summary>
        private void CbArtDerWertpapiereValidated(object sender, EventArgs e)
        {
            // Wired to SelectedItemChanged, so it runs on every change of the security type.
            // Passing true clears the three fields whose mandatory state depends on that type,
            // instead of showing errors for values not yet entered.
            SetErrorProviderSteuerwertEingabe(true);
            SetErrorProviderAnzahl(true);
            SetErrorProviderRuecknahmepreis(true);
        }

        /// <summary>
        /// Wird gefeuert, wenn sich irgendeine Property im Controller ändert
        /// Bewirkt, dass sich die Grids auf der View aktualisieren sowohl im Füllen und Sortieren
        /// </summary>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any controller property change, whatever its name, triggers a grid refresh, so a
            // single keystroke in a bound field already causes one.
            FireRefreshGridAllgemein();
        }

        /// <summary>
        /// Aktualisiert den Inhalt der Allgemein-Tabelle
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Application)]
        public event EventHandler RefreshGridAllgemein;

        /// <summary>
        /// Notifiziert, dass der Inhalt der Allgemein-Tabelle aktualisiert werden soll
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            // Local copy guards against a handler being removed between the check and the call.
            EventHandler handler = RefreshGridAllgemein;
            if (handler != null)
            {
                // Subscribers receive null rather than EventArgs.Empty and must not read the
                // argument.
                handler(this, null);
            }
        }

        /// <summary>
        /// Gibt die genutzten Ressourcen frei.
        /// </summary>
        /// <param name="disposing"><c>true</c> Alle verwalteten Ressourcen werden freigegeben; andernfalls <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the BindingSource and the three ErrorProviders created in
            // InitializeComponent, so disposing it releases them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Removing the handler stops the controller from keeping this view alive and from
            // raising grid refreshes through a disposed form.
            if (disposing && controller != null)
            {
                controller.PropertyChanged -= ControllerPropertyChanged;
            }
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFWertpapiereErfassungView));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.txtStueckzinsen = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFWertpapiereErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.txtNennwertRuecknahmepreis = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnzahl = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbStueckzinsen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNennwertRuecknahmepreis = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnzahl = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.btnWRNennwertRuecknahmepreis = new System.Windows.Forms.Button();
            this.btnWRStueckzinsen = new System.Windows.Forms.Button();
            this.rbArtLandWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.cbArtDerWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.gbUebrigeWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.btnWRVerkehrswert = new System.Windows.Forms.Button();
            this.lbSelbstErmittelterSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.btnWRSteuerwert = new System.Windows.Forms.Button();
            this.lbBerechnetAusBewertung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtSteuerwertAusBewertung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtZaehler = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.lbBruchstrich = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.txtNenner = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSitzDerEmittenten = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbArtDerWertpapiere = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.extendedGroupBox1 = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbAnteilDesEigentuemers = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.btWRNennwertRuecknahmepreis = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.tlpMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFWertpapiereErfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // windowSmartPartInfo1
            // 
            this.windowSmartPartInfo1.AcceptButton = null;
            this.windowSmartPartInfo1.CancelButton = null;
            this.windowSmartPartInfo1.Description = "";
            this.windowSmartPartInfo1.Title = "{0}";
            this.infoProvider.Items.Add(this.windowSmartPartInfo1);
            // 
            // tlpMain
            // 
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.Controls.Add(this.txtStueckzinsen, 13, 19);
            this.tlpMain.Controls.Add(this.txtNennwertRuecknahmepreis, 13, 17);
            this.tlpMain.Controls.Add(this.txtAnzahl, 13, 15);
            this.tlpMain.Controls.Add(this.lbStueckzinsen, 11, 19);
            this.tlpMain.Controls.Add(this.lbNennwertRuecknahmepreis, 11, 17);
            this.tlpMain.Controls.Add(this.lbAnzahl, 11, 15);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 3);
            this.tlpMain.Controls.Add(this.btnWRNennwertRuecknahmepreis, 15, 17);
            this.tlpMain.Controls.Add(this.btnWRStueckzinsen, 15, 19);
            this.tlpMain.Controls.Add(this.rbArtLandWertpapiere, 4, 5);
            this.tlpMain.Controls.Add(this.cbArtDerWertpapiere, 4, 7);
            this.tlpMain.Controls.Add(this.gbUebrigeWertpapiere, 10, 13);
            this.tlpMain.Controls.Add(this.txtVerkehrswert, 4, 19);
            this.tlpMain.Controls.Add(this.btnWRVerkehrswert, 8, 19);
            this.tlpMain.Controls.Add(this.lbSelbstErmittelterSteuerwert, 2, 17);
            this.tlpMain.Controls.Add(this.txtSteuerwert, 4, 17);
            this.tlpMain.Controls.Add(this.btnWRSteuerwert, 8, 17);
            this.tlpMain.Controls.Add(this.lbBerechnetAusBewertung, 2, 15);
            this.tlpMain.Controls.Add(this.txtSteuerwertAusBewertung, 4, 15);
            this.tlpMain.Controls.Add(this.txtZaehler, 4, 11);
            this.tlpMain.Controls.Add(this.lbBruchstrich, 5, 11);
            this.tlpMain.Controls.Add(this.txtNenner, 6, 11);
            this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 3);
            this.tlpMain.Controls.Add(this.lbSitzDerEmittenten, 1, 5);
            this.tlpMain.Controls.Add(this.lbArtDerWertpapiere, 1, 7);
            this.tlpMain.Controls.Add(this.extendedGroupBox1, 1, 9);
            this.tlpMain.Controls.Add(this.lbAnteilDesEigentuemers, 1, 11);
            this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 13);
            this.tlpMain.Controls.Add(this.lbVerkehrswert, 1, 19);
            this.tlpMain.Name = "tlpMain";
            // 
            // txtStueckzinsen
            // 
            this.txtStueckzinsen.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Stueckzins", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "TxtStueckzinsenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "TxtStueckzinsenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtStueckzinsen, "txtStueckzinsen");
            this.txtStueckzinsen.Name = "txtStueckzinsen";
            this.markerProvider1.SetNoteLinkText(this.txtStueckzinsen, resources.GetString("txtStueckzinsen.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtStueckzinsen, resources.GetString("txtStueckzinsen.NoteText"));
            // 
            // bindingSourceEFWertpapiereErfassung
            // 
            this.bindingSourceEFWertpapiereErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFWertpapiere.EFWertpapiereErfassungController);
            // 
            // txtNennwertRuecknahmepreis
            // 
            this.txtNennwertRuecknahmepreis.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Nennwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "TxtNennwertRuecknahmepreisEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "TxtNennwertRuecknahmepreisEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtNennwertRuecknahmepreis, "txtNennwertRuecknahmepreis");
            this.markerProvider1.SetMandatory(this.txtNennwertRuecknahmepreis, true);
            this.txtNennwertRuecknahmepreis.Name = "txtNennwertRuecknahmepreis";
            this.markerProvider1.SetNoteLinkText(this.txtNennwertRuecknahmepreis, resources.GetString("txtNennwertRuecknahmepreis.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtNennwertRuecknahmepreis, resources.GetString("txtNennwertRuecknahmepreis.NoteText"));
            this.txtNennwertRuecknahmepreis.Validated += new System.EventHandler(this.TxtNennwertRuecknahmepreisValidated);
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Anzahl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "TxtAnzahlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "TxtAnzahlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtAnzahl, "txtAnzahl");
            this.markerProvider1.SetMandatory(this.txtAnzahl, true);
            this.txtAnzahl.Name = "txtAnzahl";
            this.markerProvider1.SetNoteLinkText(this.txtAnzahl, resources.GetString("txtAnzahl.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtAnzahl, resources.GetString("txtAnzahl.NoteText"));
            this.txtAnzahl.Validated += new System.EventHandler(this.TxtAnzahlValidated);
            // 
            // lbStueckzinsen
            // 
            this.lbStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbStueckzinsenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbStueckzinsen, "lbStueckzinsen");
            this.lbStueckzinsen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbStueckzinsen.Name = "lbStueckzinsen";
            // 
            // lbNennwertRuecknahmepreis
            // 
            this.lbNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbNennwertRuecknahmepreisEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbNennwertRuecknahmepreis, "lbNennwertRuecknahmepreis");
            this.lbNennwertRuecknahmepreis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbNennwertRuecknahmepreis.Name = "lbNennwertRuecknahmepreis";
            this.tlpMain.SetRowSpan(this.lbNennwertRuecknahmepreis, 2);
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbAnzahlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbAnzahl, "lbAnzahl");
            this.lbAnzahl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnzahl.Name = "lbAnzahl";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, resources.GetString("txtBezeichnung.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtBezeichnung, resources.GetString("txtBezeichnung.NoteText"));
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // btnWRNennwertRuecknahmepreis
            // 
            this.btnWRNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "BtnWRNennwertRuecknahmepreisEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnWRNennwertRuecknahmepreis.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "BtnWRNennwertRuecknahmepreisEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnWRNennwertRuecknahmepreis, "btnWRNennwertRuecknahmepreis");
            this.btnWRNennwertRuecknahmepreis.Name = "btnWRNennwertRuecknahmepreis";
            this.markerProvider1.SetNoteLinkText(this.btnWRNennwertRuecknahmepreis, resources.GetString("btnWRNennwertRuecknahmepreis.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.btnWRNennwertRuecknahmepreis, resources.GetString("btnWRNennwertRuecknahmepreis.NoteText"));
            this.btnWRNennwertRuecknahmepreis.UseVisualStyleBackColor = true;
            // 
            // btnWRStueckzinsen
            // 
            this.btnWRStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "BtnWRStueckzinsenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnWRStueckzinsen.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "BtnWRStueckzinsenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnWRStueckzinsen, "btnWRStueckzinsen");
            this.btnWRStueckzinsen.Name = "btnWRStueckzinsen";
            this.markerProvider1.SetNoteLinkText(this.btnWRStueckzinsen, resources.GetString("btnWRStueckzinsen.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.btnWRStueckzinsen, resources.GetString("btnWRStueckzinsen.NoteText"));
            this.btnWRStueckzinsen.UseVisualStyleBackColor = true;
            // 
            // rbArtLandWertpapiere
            // 
            this.tlpMain.SetColumnSpan(this.rbArtLandWertpapiere, 10);
            this.rbArtLandWertpapiere.DataElementId = 30018L;
            resources.ApplyResources(this.rbArtLandWertpapiere, "rbArtLandWertpapiere");
            this.rbArtLandWertpapiere.Name = "rbArtLandWertpapiere";
            // 
            // cbArtDerWertpapiere
            // 
            this.cbArtDerWertpapiere.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbArtDerWertpapiere, 5);
            this.cbArtDerWertpapiere.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFWertpapiereErfassung, "ArtWertpapiere", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.cbArtDerWertpapiere, "cbArtDerWertpapiere");
            this.cbArtDerWertpapiere.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbArtDerWertpapiere.Name = "cbArtDerWertpapiere";
            this.markerProvider1.SetNoteLinkText(this.cbArtDerWertpapiere, resources.GetString("cbArtDerWertpapiere.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.cbArtDerWertpapiere, resources.GetString("cbArtDerWertpapiere.NoteText"));
            this.cbArtDerWertpapiere.SelectedItemChanged += new System.EventHandler(this.CbArtDerWertpapiereValidated);
            // 
            // gbUebrigeWertpapiere
            // 
            this.tlpMain.SetColumnSpan(this.gbUebrigeWertpapiere, 6);
            resources.ApplyResources(this.gbUebrigeWertpapiere, "gbUebrigeWertpapiere");
            this.gbUebrigeWertpapiere.Name = "gbUebrigeWertpapiere";
            // 
            // txtVerkehrswert
            // 
            this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtVerkehrswert, 3);
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, resources.GetString("txtVerkehrswert.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, resources.GetString("txtVerkehrswert.NoteText"));
            this.txtVerkehrswert.TextChanged += new System.EventHandler(this.TxtVerkehrswertChanged);
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // btnWRVerkehrswert
            // 
            resources.ApplyResources(this.btnWRVerkehrswert, "btnWRVerkehrswert");
            this.btnWRVerkehrswert.Name = "btnWRVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.btnWRVerkehrswert, resources.GetString("btnWRVerkehrswert.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.btnWRVerkehrswert, resources.GetString("btnWRVerkehrswert.NoteText"));
            this.btnWRVerkehrswert.UseVisualStyleBackColor = true;
            // 
            // lbSelbstErmittelterSteuerwert
            // 
            this.lbSelbstErmittelterSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbSelbstErmittelterSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbSelbstErmittelterSteuerwert, "lbSelbstErmittelterSteuerwert");
            this.lbSelbstErmittelterSteuerwert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSelbstErmittelterSteuerwert.Name = "lbSelbstErmittelterSteuerwert";
            // 
            // txtSteuerwert
            // 
            this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtSteuerwert, 3);
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "TxtSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "TxtSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
            this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
            this.txtSteuerwert.Name = "txtSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, resources.GetString("txtSteuerwert.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtSteuerwert, resources.GetString("txtSteuerwert.NoteText"));
            this.txtSteuerwert.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // btnWRSteuerwert
            // 
            this.btnWRSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "BtnWRSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.btnWRSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("TabStop", this.bindingSourceEFWertpapiereErfassung, "BtnWRSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnWRSteuerwert, "btnWRSteuerwert");
            this.btnWRSteuerwert.Name = "btnWRSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.btnWRSteuerwert, resources.GetString("btnWRSteuerwert.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.btnWRSteuerwert, resources.GetString("btnWRSteuerwert.NoteText"));
            this.btnWRSteuerwert.UseVisualStyleBackColor = true;
            // 
            // lbBerechnetAusBewertung
            // 
            this.lbBerechnetAusBewertung.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbBerechnetAusBewertungEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbBerechnetAusBewertung, "lbBerechnetAusBewertung");
            this.lbBerechnetAusBewertung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBerechnetAusBewertung.Name = "lbBerechnetAusBewertung";
            // 
            // txtSteuerwertAusBewertung
            // 
            this.txtSteuerwertAusBewertung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtSteuerwertAusBewertung, 3);
            resources.ApplyResources(this.txtSteuerwertAusBewertung, "txtSteuerwertAusBewertung");
            this.txtSteuerwertAusBewertung.Name = "txtSteuerwertAusBewertung";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwertAusBewertung, resources.GetString("txtSteuerwertAusBewertung.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtSteuerwertAusBewertung, resources.GetString("txtSteuerwertAusBewertung.NoteText"));
            this.txtSteuerwertAusBewertung.ReadOnly = true;
            this.txtSteuerwertAusBewertung.TabStop = false;
            // 
            // txtZaehler
            // 
            this.txtZaehler.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtZaehler.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Zaehler", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtZaehler, "txtZaehler");
            this.markerProvider1.SetMandatory(this.txtZaehler, true);
            this.txtZaehler.Name = "txtZaehler";
            this.markerProvider1.SetNoteLinkText(this.txtZaehler, resources.GetString("txtZaehler.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtZaehler, resources.GetString("txtZaehler.NoteText"));
            this.txtZaehler.Validated += new System.EventHandler(this.TxtZaehlerValidated);
            // 
            // lbBruchstrich
            // 
            resources.ApplyResources(this.lbBruchstrich, "lbBruchstrich");
            this.lbBruchstrich.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBruchstrich.Name = "lbBruchstrich";
            this.lbBruchstrich.TextAlign = Torderel.Framework.Windows.Controls.Alignment.Center;
            this.lbBruchstrich.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // txtNenner
            // 
            this.txtNenner.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtNenner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFWertpapiereErfassung, "Nenner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtNenner, "txtNenner");
            this.markerProvider1.SetMandatory(this.txtNenner, true);
            this.txtNenner.Name = "txtNenner";
            this.markerProvider1.SetNoteLinkText(this.txtNenner, resources.GetString("txtNenner.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.txtNenner, resources.GetString("txtNenner.NoteText"));
            this.txtNenner.Validated += new System.EventHandler(this.TxtNennerValidated);
            // 
            // gbAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.gbAllgemein, 15);
            resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
            this.gbAllgemein.Name = "gbAllgemein";
            // 
            // lbBezeichnung
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbBezeichnung.Name = "lbBezeichnung";
            // 
            // lbSitzDerEmittenten
            // 
            this.tlpMain.SetColumnSpan(this.lbSitzDerEmittenten, 2);
            resources.ApplyResources(this.lbSitzDerEmittenten, "lbSitzDerEmittenten");
            this.lbSitzDerEmittenten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSitzDerEmittenten.Name = "lbSitzDerEmittenten";
            // 
            // lbArtDerWertpapiere
            // 
            this.tlpMain.SetColumnSpan(this.lbArtDerWertpapiere, 2);
            resources.ApplyResources(this.lbArtDerWertpapiere, "lbArtDerWertpapiere");
            this.lbArtDerWertpapiere.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbArtDerWertpapiere.Name = "lbArtDerWertpapiere";
            // 
            // extendedGroupBox1
            // 
            this.tlpMain.SetColumnSpan(this.extendedGroupBox1, 15);
            resources.ApplyResources(this.extendedGroupBox1, "extendedGroupBox1");
            this.extendedGroupBox1.Name = "extendedGroupBox1";
            // 
            // lbAnteilDesEigentuemers
            // 
            this.tlpMain.SetColumnSpan(this.lbAnteilDesEigentuemers, 2);
            resources.ApplyResources(this.lbAnteilDesEigentuemers, "lbAnteilDesEigentuemers");
            this.lbAnteilDesEigentuemers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbAnteilDesEigentuemers.Name = "lbAnteilDesEigentuemers";
            // 
            // lbSteuerwert
            // 
            this.tlpMain.SetColumnSpan(this.lbSteuerwert, 2);
            this.lbSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFWertpapiereErfassung, "LbSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
            this.lbSteuerwert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbSteuerwert.Name = "lbSteuerwert";
            // 
            // lbVerkehrswert
            // 
            this.tlpMain.SetColumnSpan(this.lbVerkehrswert, 2);
            resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
            this.lbVerkehrswert.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(15)))), ((int)(((byte)(15)))));
            this.lbVerkehrswert.Name = "lbVerkehrswert";
            // 
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // btWRNennwertRuecknahmepreis
            // 
            resources.ApplyResources(this.btWRNennwertRuecknahmepreis, "btWRNennwertRuecknahmepreis");
            this.btWRNennwertRuecknahmepreis.Name = "btWRNennwertRuecknahmepreis";
            this.markerProvider1.SetNoteLinkText(this.btWRNennwertRuecknahmepreis, resources.GetString("btWRNennwertRuecknahmepreis.NoteLinkText"));
            this.markerProvider1.SetNoteText(this.btWRNennwertRuecknahmepreis, resources.GetString("btWRNennwertRuecknahmepreis.NoteText"));
            this.btWRNennwertRuecknahmepreis.UseVisualStyleBackColor = true;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // infoProvider1
            // 
            this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.infoProvider1.ContainerControl = this;
            resources.ApplyResources(this.infoProvider1, "infoProvider1");
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            resources.ApplyResources(this.warningProvider, "warningProvider");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFWertpapiereErfassungView";
            this.tlpMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFWertpapiereErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container created in InitializeComponent; Dispose releases everything registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Single data source for all bindings on the form; at design time it holds only the
        /// controller type, and at load it holds the instance.
        /// </summary>
        private BindingSource bindingSourceEFWertpapiereErfassung;
        /// <summary>
        /// The only SmartPartInfo placed in infoProvider, so it is what GetSmartPartInfo can
        /// return.
        /// </summary>
        private WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteilDesEigentuemers;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSitzDerEmittenten;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtDerWertpapiere;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerkehrswert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNenner;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtZaehler;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBruchstrich;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
        /// <summary>
        /// Marks the name, share, tax value, market value, count and redemption price boxes as
        /// mandatory and attaches note texts from resources.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private Button btnWRSteuerwert;
        private Button btnWRVerkehrswert;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbUebrigeWertpapiere;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnzahl;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbStueckzinsen;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwertRuecknahmepreis;
        /// <summary>
        /// Enabled and TabStop are bound to the same controller flag, so a disabled count box is
        /// also skipped by the Tab key.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnzahl;
        /// <summary>
        /// Enabled and TabStop share TxtNennwertRuecknahmepreisEnabled, as with the count box.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwertRuecknahmepreis;
        /// <summary>
        /// Bound to Stueckzins, with Enabled and TabStop driven by TxtStueckzinsenEnabled; no
        /// validation handler is attached.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtStueckzinsen;
        private Button btnWRNennwertRuecknahmepreis;
        private Button btnWRStueckzinsen;
        private Button btWRNennwertRuecknahmepreis;
        /// <summary>
        /// Its SelectedValue binding is added in SetOwnerWorkItemForControls, not in the designer.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedOptionSet rbArtLandWertpapiere;
        /// <summary>
        /// A drop-down list bound to ArtWertpapiere; its selection change clears three fields'
        /// errors.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtDerWertpapiere;
        /// <summary>
        /// Receives per-field error strings from the controller through the SetErrorProvider
        /// helpers.
        /// </summary>
        private ErrorProvider errorProvider;
        private ErrorProvider infoProvider1;
        /// <summary>
        /// Configured only for the market value box in SetErrorProviderAlignmentForControls.
        /// </summary>
        private ErrorProvider warningProvider;
        /// <summary>
        /// Read-only and outside the tab order; no binding is attached to it.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwertAusBewertung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSelbstErmittelterSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBerechnetAusBewertung;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBox1;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
        /// <summary>
        /// Backs GetSmartPartInfo and is filled with windowSmartPartInfo1 during
        /// InitializeComponent.
        /// </summary>
        private SmartPartInfoProvider infoProvider;
    }
}
