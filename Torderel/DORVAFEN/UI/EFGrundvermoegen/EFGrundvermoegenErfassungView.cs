/*
 * Windows Forms entry view for one piece of real estate and its debts; every field is bound
 * through one BindingSource to an injected controller that holds the values and the validation
 * results. OnLoad connects the view to the controller in a fixed order: binding source, debts
 * grid, work items, PropertyChanged handler, marker alignment and initial focus. Validated and
 * TextChanged handlers, plus two subscribed topics, ask the controller to refresh its messages and
 * then copy each error or warning string onto its control through two ErrorProviders. Any
 * controller property change refreshes the debts grid and publishes a global grid refresh, and a
 * third subscribed topic rebinds the grid to a fresh debts list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Torderel.DORVAFEN.Srv.Interface;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Controls.ExtenderProviders;
using Torderel.Framework.Windows.Forms;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.UI.EFGrundvermoegen
{
    /// <summary>
    /// The attribute registers the view under this key string; the class also answers smart part
    /// info requests and reacts to the view handler interface it declares.
    /// </summary>
    [SmartPart("DORVAFEN.Type.EFGrundvermoegenErfassungView")]
    public sealed class EFGrundvermoegenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
    {
        /// <summary>
        /// Backing field for the injected controller. Nearly every method below dereferences it, so
        /// it must be set before OnLoad runs and must still be set when Dispose runs.
        /// </summary>
        private EFGrundvermoegenErfassungController controller;

        /// <summary>
        /// Set by the builder through the Dependency attribute; NotPresentBehavior.CreateNew is the
        /// setting used when no controller is present.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFGrundvermoegenErfassungController Controller
        {
            // Returns the field as it stands. Before the builder injects a controller it is null,
            // and every OnLoad step that reads it would then throw a NullReferenceException.
            get { return controller; }
            // Only stores the reference and rewires nothing. A controller assigned after OnLoad is
            // not seen by the binding source, the grid or the PropertyChanged subscription, and
            // Dispose would detach from the new instance rather than the subscribed one, so assign
            // it before the view loads.
            set { controller = value; }
        }

        /// <summary>
        /// Marked as the constructor the builder uses. It only builds the controls, because the
        /// controller is injected after construction and is first used in OnLoad.
        /// </summary>
        [InjectionConstructor]
        public EFGrundvermoegenErfassungView()
        {
            // Builds every control, every designer binding and every handler hookup. At this point
            // the binding source holds only the controller type, so no field values flow until
            // OnLoad puts the injected instance in its place.
            InitializeComponent();
        }

        #region infoProvider

        /// <summary>
        /// Hands the request to infoProvider, which InitializeComponent filled with
        /// windowSmartPartInfo1 (title "{0}", no accept or cancel button).
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            // The view keeps no info state of its own and passes the type argument through
            // unchanged to the provider component.
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Raised only by FireRefreshSmartPartInfo within this class, with the view as sender.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        /// <summary>
        /// Sends EventArgs.Empty rather than null, so handlers can read the argument.
        /// </summary>
        private void FireRefreshSmartPartInfo()
        {
            // Without subscribers the event field is null, so this check prevents a
            // NullReferenceException.
            if (RefreshSmartPartInfo != null)
                RefreshSmartPartInfo(this, EventArgs.Empty);
        }

        #endregion

        #region eventhandlers

        /// <summary>
        /// überschreibt die Methode OnLoad
        /// Diese wird aufgerufen, wenn die View geladen wird.
        /// Hier werden alle Methode aufgerufen, die beim Aufruf der View ausgeführt werden sollen.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the controller wiring below happens once the control is
            // loaded.
            base.OnLoad(e);
            // Must come first: until the BindingSource points at the controller instance, the
            // bindings created in InitializeComponent have no object to read from or write to.
            SetControllerAsBindingSource();
            // The grid gets the list directly from the controller, not through the BindingSource.
            SetGridSchuldenAsBindingSource();
            // This step and the next both read controller.WorkItem, so the controller must already
            // be injected when OnLoad runs.
            SetOwnerWorkItemForControls();
            // InitializeComponent set the grid's OwnerWorkItem to null, so the grid has no work
            // item until this line runs.
            SetOwnerWorkItemForGridSchulden();
            // From here on, every controller PropertyChanged refreshes the grid and publishes
            // RefreshGridAllgemein.
            SetControllerEvents();
            // Only places the icons. OnLoad sets no error or warning text itself, so no marker
            // appears until a Validated or TextChanged handler or one of the message topics runs.
            SetErrorProviderAlignmentForControls();
            // Only records the target on the base view and does not call Focus here.
            SetControlToFocus();
            // Runs after the PropertyChanged subscription. If the controller raises
            // PropertyChanged while it updates its counts, the grid refresh and the
            // RefreshGridAllgemein publication already fire.
            RefreshAnzahlTabenFuerLageGrund();
            // Runs last; it copies whatever header context menu key the grid has at this point.
            InitGridSchuldenContextMenu();
        }

        /// <summary>
        /// Setzt den Controller "controller" als BindingSouce für das BindingSourceObjekt
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            // Replaces the type assigned to DataSource in InitializeComponent with the controller
            // object, so every designer binding now reads and writes this controller's properties.
            this.bindingSourceEFGrundvermoegenErfassung.DataSource = controller;
        }

        /// <summary>
        /// Setzt das DataBinding für das Grid mit der Liste der Schulden
        /// beim erstmaligen Programmstart wird die Liste explixit geholt, 
        /// da die List über die Bindingquelle ind der ersten Grundvermoegen
        /// View noch nicht vorhanden ist, da die Binding von B nach A geht,
        /// d.h. wenn man die Grundvermoegen-Maske aufruft, kann die Liste nicht 
        /// direkt über den Controller gehohlt werden.
        /// Es muss immer erst die Daten geladen, und dann auf sie zugegriffen werden kann  
        /// </summary>
        private void SetGridSchuldenAsBindingSource()
        {
            // Binds the grid to the list object returned now. OnRefreshBindingLists calls this
            // again so that a replacement list from the controller reaches the grid.
            this.gridSchulden.DataSource = this.controller.GetSchuldenListe();
        }


        /// <summary>
        /// Setzt den OwnerWorkItem für alle Controls auf dieser View.
        /// Diese werden dann beim Datenbanksearch zur Ermittlung der
        /// möglichen Werte für z.B. ArtLageGrundstueck benötigt.
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            // Hands the controller's work item to every control in the dialog through the helper,
            // before the option set binding below is added.
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
            // The option set is the only control whose binding is added here instead of in
            // InitializeComponent. Formatting is off, and it writes ArtLageGrund back as soon as
            // the selected value changes.
            rbArtLage.DataBindings.Add("SelectedValue", bindingSourceEFGrundvermoegenErfassung, "ArtLageGrund", false,
            DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Setzt den OwnerWorkItem für das Grid
        /// </summary>
        private void SetOwnerWorkItemForGridSchulden()
        {
            // The grid gets the same work item as the other controls.
            this.gridSchulden.OwnerWorkItem = controller.WorkItem;
        }



        /// <summary>
        /// Hinzufügen von Events von Controller 
        /// </summary>
        private void SetControllerEvents()
        {
            // The handler is removed again in Dispose, after base.Dispose.
            controller.PropertyChanged += ControllerPropertyChanged;
        }


        /// <summary>
        /// Position des Error-Providers für alle Controls setzen.
        /// </summary>
        private void SetErrorProviderAlignmentForControls()
        {
            // The helper sets up errorProvider for all controls in the dialog; warningProvider is
            // configured separately on the next line.
            HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider);
            // txtVerkehrswert is the only control marked by warningProvider in this view and it
            // also carries an errorProvider icon, so its warning icon gets its own alignment.
            warningProvider.SetIconAlignment(txtVerkehrswert, ErrorIconAlignment.TopLeft);
        }

        /// <summary>
        /// Die Methode setzt den Focus in das Control um die 
        /// Bezeichnung einzugeben. Man kann dies auch über die TabIndexen steuern
        /// </summary>
        private void SetControlToFocus()
        {
            // ControlToFocus belongs to the base view; txtBezeichnung is the first input field in
            // tab order (TabIndex 2).
            ControlToFocus = txtBezeichnung;
        }

        /// <summary>
        /// Setzt den Text in den Labels für die Anzahl der bis dato erfassten Tab.Lage und Grundstuecke
        /// </summary>
        private void RefreshAnzahlTabenFuerLageGrund()
        {
            // Only delegates to the controller; the label texts change through the controller's
            // own state.
            controller.AktualisiereAnzahlTabenFuerLageGrund();
        }


        /// <summary>
        /// die BodyContextMenuKey für die Bodys auf den Grids (hier auf dem Grid mit den Schulden)
        /// auf den Wert des HeaderContextMenuKey setzen
        /// </summary>
        private void InitGridSchuldenContextMenu()
        {
            // Designer code sets both keys to null, so the body menu gets a key only if the header
            // key was set before OnLoad. A header key assigned later is not copied over.
            this.gridSchulden.BodyContextMenuKey = this.gridSchulden.HeaderContextMenuKey;
        }

        #endregion

        #region errorProvider

        /// <summary>
        /// Diese Methode setzt alle Meldungen im EP und WP neu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
        public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Runs on the UI thread for the GegenstandRefreshErrorMessages topic and recomputes
            // every marker from the controller.
            SetErrorWarningInfoProviderMessages();
        }

        /// <summary>
        /// Diese Methode setzt alle Fehlermeldungen im EP auf leer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
        public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
        {
            // Same path as the refresh, but with clear set to true for every error step.
            SetErrorWarningInfoProviderMessages(true);
        }


        /// <summary>
        /// Alle Meldungen im EP und WP setzen bzw. löschen  
        /// </summary>
        /// <param name="empty"></param>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            // Each error step passes the flag to its own controller refresh, so a full pass calls
            // RefreshErrorWarningInfoProviderMessages nine times. The warning step takes no flag:
            // on a clear it still reads VerkehrswertSteuerwertWarning.
            SetErrorProviderBezeichnung(empty);
            // Like every error step, it passes the same flag to its own refresh, so with empty
            // true each of these steps clears before it reads.
            SetErrorProviderSteuerwertEingabe(empty);
            SetErrorProviderVerkehrswert(empty);
            SetErrorProviderAnteilNenner(empty);
            SetErrorProviderAnteilZaehler(empty);
            // Placed directly after the market value error step so that both icons on
            // txtVerkehrswert are updated in the same pass. Its text is whatever the fifth refresh
            // left in the controller.
            SetWarningProviderVerkehrswertKleinerSteuerwert();
            // From here the steps target the debt input boxes in rows 23, 24 and 27 of tlpMain.
            SetErrorProviderBezeichnungSchuld(empty);
            SetErrorProviderAnteilNennerSchuld(empty);
            SetErrorProviderAnteilZaehlerSchuld(empty);
            SetErrorProviderVerkehrswertSchuld(empty);
        }

        /// <summary>
        /// EP - Fehlermeldung für das Feld Bezeichnung setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            // The controller refresh runs before the property is read, so the string reflects the
            // state after that call. ErrorProvider hides the icon when it gets an empty string.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // Only txtBezeichnung is touched here. The mandatory marker from InitializeComponent
            // belongs to a different component and is not changed by this call.
            errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Steuerwert (Eingabe) setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderSteuerwertEingabe(bool clear = false)
        {
            // Same pattern as the Bezeichnung step: refresh first, then copy SteuerwertError onto
            // txtSteuerwertEingabe.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // The error lands on the input box, not on the read-only txtSteuerwertBerechnet above
            // it, which has no error step of its own.
            errorProvider.SetError(txtSteuerwertEingabe, controller.SteuerwertError);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Verkehrswert setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderVerkehrswert(bool clear = false)
        {
            // Called from Validated, TextChanged and the full refresh, always refreshing the
            // controller before reading VerkehrswertError.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // txtVerkehrswert also carries the warning icon. The two coexist because they come
            // from separate ErrorProvider instances, and the alignment from OnLoad moves the
            // warning to the top left.
            errorProvider.SetError(txtVerkehrswert, controller.VerkehrswertError);
        }

        /// <summary>
        /// WP - Warnmeldung für den Verkehrswert im Vergleich zum Steuerwert setzen
        /// </summary>
        private void SetWarningProviderVerkehrswertKleinerSteuerwert()
        {
            // Sets no clear flag and triggers no controller refresh; it copies whatever warning
            // the controller currently holds.
            warningProvider.SetError(txtVerkehrswert, controller.VerkehrswertSteuerwertWarning);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Anteilsnenner setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderAnteilNenner(bool clear = false)
        {
            // Refresh, then copy AnteilNennerError onto the denominator box of the owner share.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // Denominator and numerator have separate steps. A Validated event on one box redraws
            // only that box's icon, even if the refresh changed both strings in the controller.
            errorProvider.SetError(txtAnteilNenner, controller.AnteilNennerError);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Anteilszähler setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderAnteilZaehler(bool clear = false)
        {
            // Refresh, then copy AnteilZaehlerError onto the numerator box of the owner share.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // The box shows AnteilZaehler with format N0, which groups thousands and drops
            // decimals, so 1234 appears as 1.234 under a German culture. The error string itself
            // comes from the controller.
            errorProvider.SetError(txtAnteilZaehler, controller.AnteilZaehlerError);
        }

        /// <summary>
        /// EP - Fehlermeldung für Bezeichnung der Schuld in der Liste setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderBezeichnungSchuld(bool clear = false)
        {
            // The debt fields sit on the main layout, not inside the grid, so their markers attach
            // to those text boxes.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // Reached from TxtBezeichnungSchuldValidated and from both full passes. The grid
            // itself never receives an icon from this view.
            errorProvider.SetError(txtBezeichnungSchuld, controller.BezeichnungSchuldError);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Anteilsnenner vom Eigentuemer/Schuld setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderAnteilNennerSchuld(bool clear = false)
        {
            // Refresh, then copy AnteilNennerSchuldError onto the debt's denominator box.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // As with the owner share, each debt share box has its own step, so leaving the debt
            // denominator updates only this icon.
            errorProvider.SetError(txtAnteilNennerSchuld, controller.AnteilNennerSchuldError);
        }

        /// <summary>
        /// EP - Fehlermeldung für den Anteilszähler der Schuld in der Liste setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderAnteilZaehlerSchuld(bool clear = false)
        {
            // Refresh, then copy AnteilZaehlerSchuldError onto the debt's numerator box.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // txtAnteilNennerSchuld keeps its previous icon until its own Validated event or a
            // full pass runs.
            errorProvider.SetError(txtAnteilZaehlerSchuld, controller.AnteilZaehlerSchuldError);
        }
        /// <summary>
        /// EP - Fehlermeldung für den Verkehrswert der Schuld in der Liste setzen
        /// </summary>
        /// <param name="clear"></param>
        private void SetErrorProviderVerkehrswertSchuld(bool clear = false)
        {
            // Refresh, then copy VerkehrswertSchuldError onto the debt amount box.
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            // This is the last step of a full pass, so its refresh is the ninth and final one
            // before control returns.
            errorProvider.SetError(txtVerkehrswertSchuld, controller.VerkehrswertSchuldError);
        }

        #endregion

        #region usereventhandler

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Bezeichnung".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            // Validated fires after the focus leaves the box and the binding has written the text
            // to the controller, so the check sees the new value.
            SetErrorProviderBezeichnung();
        }



        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Anteilszähler".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtAnteilZaehlerValidated(object sender, EventArgs e)
        {
            // Leaving the numerator box re-evaluates only the numerator icon, with clear left at
            // its default false.
            SetErrorProviderAnteilZaehler();
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Anteilsnenner".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtAnteilNennerValidated(object sender, EventArgs e)
        {
            // Counterpart for the denominator box; both handlers are attached in
            // InitializeComponent.
            SetErrorProviderAnteilNenner();
        }


        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Steuerwert" z.in Eingabe.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtSteuerwertEingabeValidated(object sender, EventArgs e)
        {
            // Order matters. The error is set first, then the controller gets the raw texts of the
            // tax value and the market value. The warning is read last, so it reflects the
            // controller state after EingabeNachVerkehrswertUebernehmen.
            SetErrorProviderSteuerwertEingabe();
            // Passes the box texts as they stand on screen rather than reading the bound
            // controller properties.
            controller.EingabeNachVerkehrswertUebernehmen(txtSteuerwertEingabe.Text, txtVerkehrswert.Text);
            // Leaving the tax value box thereby updates the warning icon on txtVerkehrswert, a
            // different control from the one just validated.
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Verkehrswert".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            // Re-evaluates the market value error, then the warning that compares market value
            // with tax value.
            SetErrorProviderVerkehrswert(false);
            // Unlike the tax value handler, no transfer call runs here. The warning shows only
            // what the controller holds after the binding has written Verkehrswert.
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// für das Überschreiben der Änderungen am Verkehrswert
        /// den Error Provider op nachträglich wieder ausblenden 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtVerkehrswertTextChanged(object sender, EventArgs e)
        {
            // TextChanged fires on every keystroke and also when the binding writes a new value
            // from the controller, so the error icon is re-evaluated as soon as the text changes,
            // not only on leaving the field.
            SetErrorProviderVerkehrswert(false);
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld BezeichnungSchuld.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtBezeichnungSchuldValidated(object sender, EventArgs e)
        {
            // Uses the optional default, so clear is false for this single step.
            SetErrorProviderBezeichnungSchuld();
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Anteilszähler" der Schuld.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtAnteilZaehlerSchuldValidated(object sender, EventArgs e)
        {
            // Numerator of the debt share; only its own icon changes.
            SetErrorProviderAnteilZaehlerSchuld();
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Anteilsnenner" der Schuld.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtAnteilNennerSchuldValidated(object sender, EventArgs e)
        {
            // Denominator of the debt share, validated on its own like the owner share boxes.
            SetErrorProviderAnteilNennerSchuld();
        }

        /// <summary>
        /// Bestimmt das Verhalten des Controls 
        /// bei einem Event für das Feld "Verkehrswert" der Schuld.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtVerkehrswertSchuldValidated(object sender, EventArgs e)
        {
            // Among the debt amount boxes, only txtVerkehrswertSchuld has a Validated handler. The
            // Wohnzwecke and Betriebsvermoegen debt boxes have no error step.
            SetErrorProviderVerkehrswertSchuld();
        }


        /// <summary>
        /// bei Änderungen im Controller das Grid mit den Schulden refreshen
        /// und das Ereignis RefreshGridAllgemein auslösen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Runs for every PropertyChanged the controller raises, whatever the property name, so
            // the grid repaints and the global topic goes out once per change.
            gridSchulden.Refresh();
            // The bindings write on every property change. If the controller raises
            // PropertyChanged for the edited property, a single keystroke in a bound box leads to
            // one global publication.
            FireRefreshGridAllgemein();
        }

        #endregion

        #region event publications

        /// <summary>
        /// Publiziert das Ereignis RefreshGridAllgemein
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;

        /// <summary>
        /// Raises the globally published RefreshGridAllgemein topic from this view.
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            // Copies the delegate to a local first, so a handler removed between the null check
            // and the call cannot cause a null invocation.
            EventHandler handler = RefreshGridAllgemein;
            // Passes null as EventArgs, unlike FireRefreshSmartPartInfo, so subscribers must not
            // dereference e.
            if (handler != null) handler(this, null);
        }

        #endregion
        #region event subscription

        /// <summary>
        /// Datenquelle und Spaltenlayout des Grids aktualisieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        [EventSubscription("topic://DORVAFEN.Event.RefreshBindingLists", ThreadOption.UserInterface)]
        public void OnRefreshBindingLists(object sender, EventArgs e)
        {
            // Runs on the UI thread for the RefreshBindingLists topic.
            try
            {
                // The grid is rebound first, so the column layout below is applied to the current
                // list.
                SetGridSchuldenAsBindingSource();
                // Runs only after the rebind succeeds. If SetGridSchuldenAsBindingSource throws,
                // this step is skipped and the catch below handles it.
                ConfigureGrundvermSchuldenGridSpaltenLayout();
            }
            catch (Exception ex)
            {
                // The exception is traced and shown, then rethrown with throw; so the caller still
                // receives it with its original stack trace.
                DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
                // Every exception type is caught here, whether it comes from GetSchuldenListe, the
                // grid's DataSource setter or the layout helper, and each one is rethrown after it
                // is shown.
                throw;
            }
        }

        /// <summary>
        /// Applies the shared debts column layout to gridSchulden.
        /// </summary>
        private void ConfigureGrundvermSchuldenGridSpaltenLayout()
        {
            // Only when the freshly fetched list has at least one entry; with an empty list the
            // grid keeps its current columns.
            if (controller.GetSchuldenListe().Count > 0)
                ConfigureGridGrundvermoegen.ConfigureGrundvermoegenGridSchuldenSpaltenLayout(gridSchulden);
        }
        #endregion

        #region Komponenten-Designer

        /// <summary>
        /// Container that owns the binding source and the three ErrorProviders; Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Single binding source for all field bindings; its DataSource becomes the controller in
        /// OnLoad.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSourceEFGrundvermoegenErfassung;
        /// <summary>
        /// Window info item placed into infoProvider, with title format "{0}" and an empty
        /// description.
        /// </summary>
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        /// <summary>
        /// Marks mandatory fields and carries empty note texts for every input in
        /// InitializeComponent.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        /// <summary>
        /// Second ErrorProvider with its own icon from the resources. It never blinks, is bound to
        /// the binding source, and receives only the market value warning.
        /// </summary>
        private System.Windows.Forms.ErrorProvider warningProvider;
        /// <summary>
        /// Shows the field errors; set up for all controls by the helper in OnLoad.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider;
        /// <summary>
        /// Third ErrorProvider, never blinking and contained by this view. It is separate from
        /// infoProvider, which answers smart part info requests.
        /// </summary>
        private System.Windows.Forms.ErrorProvider infoProvider1;
        /// <summary>
        /// Root layout with 12 columns and 31 rows. Column 10 is the only percent column and takes
        /// up extra width, while columns 0 and 11 are fixed 22-pixel margins.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        /// <summary>
        /// Caption for txtBezeichnung in row 2, spanning columns 1 and 2.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        /// <summary>
        /// Caption in row 3 for the rbArtLage option set.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbLageGrundstueck;
        /// <summary>
        /// Caption in row 4 for the owner share boxes and the separator between them.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteilEigentuemer;
        /// <summary>
        /// Option set for the location type; its DataElementId is set in InitializeComponent and
        /// its binding is added in code.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedOptionSet rbArtLage;
        /// <summary>
        /// Its Enabled and Visible bindings use their own Lb flags, so the controller can show or
        /// hide it apart from txtDavonBetriebsvermoegenVW.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDavonBetriebsvermoegenVW;
        /// <summary>
        /// Bound to LbVerkehrswertEnabled and LbVerkehrswertVisible, separate from the flags that
        /// txtVerkehrswert uses.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerkehrswert;
        /// <summary>
        /// Has no Enabled or Visible bindings, and its box txtDavonBetriebsvermoegenSW has none
        /// either, so both stay shown whatever the controller's flags are.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDavonBetriebsvermoegenSW;
        /// <summary>
        /// Bound to the LbDavonZuWohnzweckenSW flags, which pair with the DavonZuWohnzweckenSW
        /// flags on its box.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDaveonWohnzweckeSW;
        /// <summary>
        /// Its Text is bound to LbVerkehrswertOderGemeinerWertText, so the designer caption is
        /// replaced once the controller is the data source.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwertEingabe;
        /// <summary>
        /// Placed in column 2 rather than column 1, which indents it one column under lbSteuerwert;
        /// bound to the LbSteuerwertBerechnet flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwertBewertung;
        /// <summary>
        /// Caption for chbIsLuFBetrieb in row 20, with its own Lb visibility flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbIsLuFBetrieb;
        /// <summary>
        /// Caption for chbIsSteuerbefreitDBA in row 19, bound to the LbSteuerbefreitDBA flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbIsSteuerbefreitDBA;
        /// <summary>
        /// Caption for cbArtSteuerbefreitNach13 in row 18, bound to the LbSteuerbefreitMit flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtSteuerbefreitNach13;
        /// <summary>
        /// Mandatory field in row 2, spanning seven columns; its Validated handler checks only its
        /// own error.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        /// <summary>
        /// Bound to Steuerwert in row 13. Its Validated handler also hands both value texts to the
        /// controller.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwertEingabe;
        /// <summary>
        /// ReadOnly with TabStop false, so users can neither type into it nor tab to it. It only
        /// shows SteuerwertBerechnet.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwertBerechnet;
        /// <summary>
        /// Bound to DavonWohnzweckeSW, with visibility driven by the DavonZuWohnzweckenSW flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonWohnzweckeSW;
        /// <summary>
        /// Bound to DavonBetriebsvermoegenSW, with no Enabled or Visible binding.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonBetriebsvermoegenSW;
        /// <summary>
        /// The only control with both a TextChanged and a Validated handler, and the only one that
        /// also carries the warning icon.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswert;
        /// <summary>
        /// Bound to DavonBetriebsvermoegenVW, with its own Enabled and Visible flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonBetriebsvermoegenVW;
        /// <summary>
        /// Checked writes IsLuFBetrieb back as soon as it toggles.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbIsLuFBetrieb;
        /// <summary>
        /// Checked is bound to IsSteuerbefreitDBA, while its flags are named
        /// SteuerbefreitDBAEnabled and SteuerbefreitDBAVisible, without the Is prefix.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedCheckBox chbIsSteuerbefreitDBA;
        /// <summary>
        /// DropDownList style allows selecting only existing items. SelectedValue is bound to
        /// SteuerbefreitMit, and the items themselves are not set in this class.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtSteuerbefreitNach13;
        /// <summary>
        /// Section header in row 21, spanning ten columns and 20 pixels high. It holds no child
        /// controls; the debt inputs sit directly in tlpMain.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbSchulden;
        /// <summary>
        /// 50 pixels wide in column 4, formatted with N0.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilZaehler;
        /// <summary>
        /// Sits in column 6, to the right of the separator in column 5.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilNenner;
        /// <summary>
        /// Plain Label showing " / " between the two owner share boxes.
        /// </summary>
        private System.Windows.Forms.Label lbTrenner;
        /// <summary>
        /// Header in row 1 with zero margin, holding no child controls.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemAngaben;
        /// <summary>
        /// Caption for txtSteuernummer in row 9.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuernummer;
        /// <summary>
        /// Caption for txtFinanzamt in row 8.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbFinanzamt;
        /// <summary>
        /// Caption for txtGrundbuch in row 7.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGrundbuch;
        /// <summary>
        /// Caption in row 6 covering both txtPLZ and txtOrt.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbPLZOrt;
        /// <summary>
        /// Caption for txtStrasseHsnr in row 5.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbStrasseHsnr;
        /// <summary>
        /// Header in row 10 that starts the calculation fields.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
        /// <summary>
        /// Caption in row 11 above the two tax value rows, bound to the LbSteuerwert flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
        /// <summary>
        /// Three columns: the grid in a percent column, a 7-pixel gap, and the 80-pixel button
        /// column. It sits in row 22, spanning ten columns.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpSchulden;
        /// <summary>
        /// Holds the buttons in rows 0, 2 and 4, separated by 7-pixel spacer rows.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel extendedTableLayoutPanelGridButtons;
        /// <summary>
        /// Top button, 80 by 23 pixels, in row 0 of the button panel.
        /// </summary>
        private System.Windows.Forms.Button btnNeu;
        /// <summary>
        /// Middle button in row 2 of the button panel.
        /// </summary>
        private System.Windows.Forms.Button btnDuplizieren;
        /// <summary>
        /// Bottom button in row 4 of the button panel.
        /// </summary>
        private System.Windows.Forms.Button btnLoeschen;
        /// <summary>
        /// Grid of debts bound directly to the controller's list, next to the New, Duplicate and
        /// Delete buttons.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedGrid gridSchulden;
        /// <summary>
        /// Caption for txtDavonBetriebsvermoegenSchuld in row 29.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbDavonBetriebsvermoegenSchuld;
        /// <summary>
        /// 38 pixels high to fit its two-line text, with TabStop true. Visibility comes from the
        /// LbDavonWohnzweckeSchuld flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbWohnzweckeSchuld;
        /// <summary>
        /// Caption in row 27 for txtVerkehrswertSchuld.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwertSchuld;
        /// <summary>
        /// Caption for txtGlaeubiger in row 26.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGlaeubiger;
        /// <summary>
        /// Caption for txtBeschreibung in row 25.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeschreibung;
        /// <summary>
        /// Caption in row 24 for the two debt share boxes.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnteilEigentuemerSchuld;
        /// <summary>
        /// Caption for txtBezeichnungSchuld in row 23.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnungSchuld;
        /// <summary>
        /// Mandatory, bound to BezeichnungSchuld, with its own Validated step.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnungSchuld;
        /// <summary>
        /// Mandatory and bound to VerkehrswertSchuld with N0 format.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswertSchuld;
        /// <summary>
        /// Bound to Glaeubiger; it has no error step.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGlaeubiger;
        /// <summary>
        /// Bound to BeschreibungSchuld, not to a property named after the control.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBeschreibung;
        /// <summary>
        /// Bound with N0 format and no Enabled or Visible binding.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonBetriebsvermoegenSchuld;
        /// <summary>
        /// N0 format, with Enabled and Visible bound to the DavonWohnzweckeSchuld flags.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtDavonWohnzweckeSchuld;
        /// <summary>
        /// Mandatory debt denominator in column 6 of row 24.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilNennerSchuld;
        /// <summary>
        /// Plain Label showing " / " between the two debt share boxes.
        /// </summary>
        private System.Windows.Forms.Label lbTrennerSchuld;
        /// <summary>
        /// Mandatory debt numerator in column 4 of row 24.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnteilZaehlerSchuld;
        /// <summary>
        /// Bound to Steuernummer in row 9.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuernummer;
        /// <summary>
        /// Bound to Finanzamt in row 8.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtFinanzamt;
        /// <summary>
        /// Bound to Grundbuch in row 7.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGrundbuch;
        /// <summary>
        /// Bound to StrasseHsnr in row 5.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtStrasseHsnr;
        /// <summary>
        /// Fills only column 4 at 50 pixels, with no column span.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtPLZ;
        /// <summary>
        /// Shows " /" between the postal code and the town.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbTrennerPLZOrt;
        /// <summary>
        /// Spans five columns starting at column 6, through the percent column.
        /// </summary>
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtOrt;
        /// <summary>
        /// Holds windowSmartPartInfo1 and answers GetSmartPartInfo.
        /// </summary>
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not when called from the
            // finalizer path.
            if (disposing && (components != null))
            {
                // Disposed first, so the binding source is already disposed by the time
                // base.Dispose releases the bound controls.
                components.Dispose();
            }
            // Releases the control tree, including tlpMain and every control added to it.
            base.Dispose(disposing);
            // Detaching after base.Dispose ends the controller's reference to this view through
            // the event; it relies on controller still being set.
            controller.PropertyChanged -= ControllerPropertyChanged;
        }

        /// <summary>
        /// Builds the layout: a 12-column, 31-row table holding labels and inputs. Each input is
        /// bound to a controller property and updates on property change; owner shares and debt
        /// amounts use the "N0" format. Many Enabled and Visible properties are bound to controller
        /// flags, so the controller decides which fields appear. Mandatory markers and the
        /// Validated and TextChanged handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFGrundvermoegenErfassungView));
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFGrundvermoegenErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.txtSteuerwertEingabe = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSteuerwertBerechnet = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonWohnzweckeSW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonBetriebsvermoegenSW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonBetriebsvermoegenVW = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.cbArtSteuerbefreitNach13 = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.txtAnteilZaehler = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteilNenner = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnDuplizieren = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.txtBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtVerkehrswertSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonWohnzweckeSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtDavonBetriebsvermoegenSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteilZaehlerSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnteilNennerSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtStrasseHsnr = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGrundbuch = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtFinanzamt = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtSteuernummer = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtPLZ = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtOrt = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.lbTrennerPLZOrt = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbTrennerSchuld = new System.Windows.Forms.Label();
            this.lbDavonBetriebsvermoegenSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbWohnzweckeSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNennwertSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBeschreibung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteilEigentuemerSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.tlpSchulden = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.extendedTableLayoutPanelGridButtons = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gridSchulden = new Torderel.Framework.Windows.Controls.ExtendedGrid();
            this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuernummer = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbFinanzamt = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbGrundbuch = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbPLZOrt = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbStrasseHsnr = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.gbAllgemAngaben = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gbSchulden = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.chbIsLuFBetrieb = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.chbIsSteuerbefreitDBA = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.lbIsLuFBetrieb = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbIsSteuerbefreitDBA = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbArtSteuerbefreitNach13 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDavonBetriebsvermoegenVW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDavonBetriebsvermoegenSW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbDaveonWohnzweckeSW = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerwertEingabe = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerwertBewertung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAnteilEigentuemer = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.rbArtLage = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.lbLageGrundstueck = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbTrenner = new System.Windows.Forms.Label();
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFGrundvermoegenErfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.tlpSchulden.SuspendLayout();
            this.extendedTableLayoutPanelGridButtons.SuspendLayout();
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
            // markerProvider1
            // 
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 7);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBezeichnung.Location = new System.Drawing.Point(292, 52);
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Size = new System.Drawing.Size(470, 22);
            this.txtBezeichnung.TabIndex = 2;
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // bindingSourceEFGrundvermoegenErfassung
            // 
            this.bindingSourceEFGrundvermoegenErfassung.DataSource = typeof(EFGrundvermoegenErfassungController);
            // 
            // txtSteuerwertEingabe
            // 
            this.txtSteuerwertEingabe.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtSteuerwertEingabe, 3);
            this.txtSteuerwertEingabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwertEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSteuerwertEingabe.Location = new System.Drawing.Point(292, 412);
            this.markerProvider1.SetMandatory(this.txtSteuerwertEingabe, true);
            this.txtSteuerwertEingabe.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSteuerwertEingabe.Name = "txtSteuerwertEingabe";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwertEingabe, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwertEingabe, "");
            this.txtSteuerwertEingabe.Size = new System.Drawing.Size(120, 22);
            this.txtSteuerwertEingabe.TabIndex = 24;
            this.txtSteuerwertEingabe.Validated += new System.EventHandler(this.TxtSteuerwertEingabeValidated);
            // 
            // txtSteuerwertBerechnet
            // 
            this.txtSteuerwertBerechnet.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtSteuerwertBerechnet, 3);
            this.txtSteuerwertBerechnet.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "SteuerwertBerechnet", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwertBerechnet.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "SteuerwertBerechnetEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwertBerechnet.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "SteuerwertBerechnetVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuerwertBerechnet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSteuerwertBerechnet.Location = new System.Drawing.Point(292, 379);
            this.txtSteuerwertBerechnet.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSteuerwertBerechnet.Name = "txtSteuerwertBerechnet";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwertBerechnet, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwertBerechnet, "");
            this.txtSteuerwertBerechnet.ReadOnly = true;
            this.txtSteuerwertBerechnet.Size = new System.Drawing.Size(120, 22);
            this.txtSteuerwertBerechnet.TabIndex = 22;
            this.txtSteuerwertBerechnet.TabStop = false;
            // 
            // txtDavonWohnzweckeSW
            // 
            this.txtDavonWohnzweckeSW.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtDavonWohnzweckeSW, 3);
            this.txtDavonWohnzweckeSW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "DavonWohnzweckeSW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonWohnzweckeSW.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "DavonZuWohnzweckenSWEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonWohnzweckeSW.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "DavonZuWohnzweckenSWVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonWohnzweckeSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonWohnzweckeSW.Location = new System.Drawing.Point(292, 445);
            this.txtDavonWohnzweckeSW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtDavonWohnzweckeSW.Name = "txtDavonWohnzweckeSW";
            this.markerProvider1.SetNoteLinkText(this.txtDavonWohnzweckeSW, "");
            this.markerProvider1.SetNoteText(this.txtDavonWohnzweckeSW, "");
            this.txtDavonWohnzweckeSW.Size = new System.Drawing.Size(120, 22);
            this.txtDavonWohnzweckeSW.TabIndex = 26;
            // 
            // txtDavonBetriebsvermoegenSW
            // 
            this.txtDavonBetriebsvermoegenSW.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtDavonBetriebsvermoegenSW, 3);
            this.txtDavonBetriebsvermoegenSW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "DavonBetriebsvermoegenSW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonBetriebsvermoegenSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonBetriebsvermoegenSW.Location = new System.Drawing.Point(292, 478);
            this.txtDavonBetriebsvermoegenSW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtDavonBetriebsvermoegenSW.Name = "txtDavonBetriebsvermoegenSW";
            this.markerProvider1.SetNoteLinkText(this.txtDavonBetriebsvermoegenSW, "");
            this.markerProvider1.SetNoteText(this.txtDavonBetriebsvermoegenSW, "");
            this.txtDavonBetriebsvermoegenSW.Size = new System.Drawing.Size(120, 22);
            this.txtDavonBetriebsvermoegenSW.TabIndex = 28;
            // 
            // txtVerkehrswert
            // 
            this.txtVerkehrswert.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtVerkehrswert, 3);
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "VerkehrswertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "VerkehrswertVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtVerkehrswert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVerkehrswert.Location = new System.Drawing.Point(292, 511);
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
            this.txtVerkehrswert.Size = new System.Drawing.Size(120, 22);
            this.txtVerkehrswert.TabIndex = 30;
            this.txtVerkehrswert.TextChanged += new System.EventHandler(this.TxtVerkehrswertTextChanged);
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // txtDavonBetriebsvermoegenVW
            // 
            this.txtDavonBetriebsvermoegenVW.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtDavonBetriebsvermoegenVW, 3);
            this.txtDavonBetriebsvermoegenVW.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "DavonBetriebsvermoegenVW", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonBetriebsvermoegenVW.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "DavonBetriebsvermoegenVWEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonBetriebsvermoegenVW.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "DavonBetriebsvermoegenVWVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonBetriebsvermoegenVW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonBetriebsvermoegenVW.Location = new System.Drawing.Point(292, 544);
            this.txtDavonBetriebsvermoegenVW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtDavonBetriebsvermoegenVW.Name = "txtDavonBetriebsvermoegenVW";
            this.markerProvider1.SetNoteLinkText(this.txtDavonBetriebsvermoegenVW, "");
            this.markerProvider1.SetNoteText(this.txtDavonBetriebsvermoegenVW, "");
            this.txtDavonBetriebsvermoegenVW.Size = new System.Drawing.Size(120, 22);
            this.txtDavonBetriebsvermoegenVW.TabIndex = 32;
            // 
            // cbArtSteuerbefreitNach13
            // 
            this.cbArtSteuerbefreitNach13.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.cbArtSteuerbefreitNach13, 3);
            this.cbArtSteuerbefreitNach13.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFGrundvermoegenErfassung, "SteuerbefreitMit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbArtSteuerbefreitNach13.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "SteuerbefreitMitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbArtSteuerbefreitNach13.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "SteuerbefreitMitVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbArtSteuerbefreitNach13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbArtSteuerbefreitNach13.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbArtSteuerbefreitNach13.Location = new System.Drawing.Point(292, 577);
            this.cbArtSteuerbefreitNach13.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.cbArtSteuerbefreitNach13.Name = "cbArtSteuerbefreitNach13";
            this.markerProvider1.SetNoteLinkText(this.cbArtSteuerbefreitNach13, "");
            this.markerProvider1.SetNoteText(this.cbArtSteuerbefreitNach13, "");
            this.cbArtSteuerbefreitNach13.Size = new System.Drawing.Size(120, 23);
            this.cbArtSteuerbefreitNach13.TabIndex = 34;
            // 
            // txtAnteilZaehler
            // 
            this.txtAnteilZaehler.CaptionAlign = CaptionAlignment.Default;
            this.txtAnteilZaehler.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "AnteilZaehler", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteilZaehler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnteilZaehler.Location = new System.Drawing.Point(292, 118);
            this.markerProvider1.SetMandatory(this.txtAnteilZaehler, true);
            this.txtAnteilZaehler.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteilZaehler.Name = "txtAnteilZaehler";
            this.markerProvider1.SetNoteLinkText(this.txtAnteilZaehler, "");
            this.markerProvider1.SetNoteText(this.txtAnteilZaehler, "");
            this.txtAnteilZaehler.Size = new System.Drawing.Size(50, 22);
            this.txtAnteilZaehler.TabIndex = 6;
            this.txtAnteilZaehler.Validated += new System.EventHandler(this.TxtAnteilZaehlerValidated);
            // 
            // txtAnteilNenner
            // 
            this.txtAnteilNenner.CaptionAlign = CaptionAlignment.Default;
            this.txtAnteilNenner.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "AnteilNenner", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteilNenner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnteilNenner.Location = new System.Drawing.Point(362, 118);
            this.markerProvider1.SetMandatory(this.txtAnteilNenner, true);
            this.txtAnteilNenner.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteilNenner.Name = "txtAnteilNenner";
            this.markerProvider1.SetNoteLinkText(this.txtAnteilNenner, "");
            this.markerProvider1.SetNoteText(this.txtAnteilNenner, "");
            this.txtAnteilNenner.Size = new System.Drawing.Size(50, 22);
            this.txtAnteilNenner.TabIndex = 7;
            this.txtAnteilNenner.Validated += new System.EventHandler(this.TxtAnteilNennerValidated);
            // 
            // btnNeu
            // 
            this.btnNeu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnNeu.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNeu.Location = new System.Drawing.Point(0, 0);
            this.btnNeu.Margin = new System.Windows.Forms.Padding(0);
            this.btnNeu.Name = "btnNeu";
            this.markerProvider1.SetNoteLinkText(this.btnNeu, "");
            this.markerProvider1.SetNoteText(this.btnNeu, "");
            this.btnNeu.Size = new System.Drawing.Size(80, 23);
            this.btnNeu.TabIndex = 0;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            // 
            // btnDuplizieren
            // 
            this.btnDuplizieren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDuplizieren.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDuplizieren.Location = new System.Drawing.Point(0, 30);
            this.btnDuplizieren.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplizieren.Name = "btnDuplizieren";
            this.markerProvider1.SetNoteLinkText(this.btnDuplizieren, "");
            this.markerProvider1.SetNoteText(this.btnDuplizieren, "");
            this.btnDuplizieren.Size = new System.Drawing.Size(80, 23);
            this.btnDuplizieren.TabIndex = 1;
            this.btnDuplizieren.Text = "Duplizieren";
            this.btnDuplizieren.UseVisualStyleBackColor = true;
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoeschen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLoeschen.Location = new System.Drawing.Point(0, 60);
            this.btnLoeschen.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoeschen.Name = "btnLoeschen";
            this.markerProvider1.SetNoteLinkText(this.btnLoeschen, "");
            this.markerProvider1.SetNoteText(this.btnLoeschen, "");
            this.btnLoeschen.Size = new System.Drawing.Size(80, 23);
            this.btnLoeschen.TabIndex = 2;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            // 
            // txtBezeichnungSchuld
            // 
            this.txtBezeichnungSchuld.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtBezeichnungSchuld, 7);
            this.txtBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "BezeichnungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnungSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBezeichnungSchuld.Location = new System.Drawing.Point(292, 840);
            this.markerProvider1.SetMandatory(this.txtBezeichnungSchuld, true);
            this.txtBezeichnungSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtBezeichnungSchuld.Name = "txtBezeichnungSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnungSchuld, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnungSchuld, "");
            this.txtBezeichnungSchuld.Size = new System.Drawing.Size(470, 22);
            this.txtBezeichnungSchuld.TabIndex = 41;
            this.txtBezeichnungSchuld.Validated += new System.EventHandler(this.TxtBezeichnungSchuldValidated);
            // 
            // txtBeschreibung
            // 
            this.txtBeschreibung.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtBeschreibung, 7);
            this.txtBeschreibung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "BeschreibungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBeschreibung.Location = new System.Drawing.Point(292, 906);
            this.txtBeschreibung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.markerProvider1.SetNoteLinkText(this.txtBeschreibung, "");
            this.markerProvider1.SetNoteText(this.txtBeschreibung, "");
            this.txtBeschreibung.Size = new System.Drawing.Size(470, 22);
            this.txtBeschreibung.TabIndex = 46;
            // 
            // txtGlaeubiger
            // 
            this.txtGlaeubiger.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtGlaeubiger, 7);
            this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Glaeubiger", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGlaeubiger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGlaeubiger.Location = new System.Drawing.Point(292, 939);
            this.txtGlaeubiger.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtGlaeubiger.Name = "txtGlaeubiger";
            this.markerProvider1.SetNoteLinkText(this.txtGlaeubiger, "");
            this.markerProvider1.SetNoteText(this.txtGlaeubiger, "");
            this.txtGlaeubiger.Size = new System.Drawing.Size(470, 22);
            this.txtGlaeubiger.TabIndex = 48;
            // 
            // txtVerkehrswertSchuld
            // 
            this.txtVerkehrswertSchuld.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtVerkehrswertSchuld, 3);
            this.txtVerkehrswertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "VerkehrswertSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtVerkehrswertSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVerkehrswertSchuld.Location = new System.Drawing.Point(292, 972);
            this.markerProvider1.SetMandatory(this.txtVerkehrswertSchuld, true);
            this.txtVerkehrswertSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtVerkehrswertSchuld.Name = "txtVerkehrswertSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswertSchuld, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswertSchuld, "");
            this.txtVerkehrswertSchuld.Size = new System.Drawing.Size(120, 22);
            this.txtVerkehrswertSchuld.TabIndex = 50;
            this.txtVerkehrswertSchuld.Validated += new System.EventHandler(this.TxtVerkehrswertSchuldValidated);
            // 
            // txtDavonWohnzweckeSchuld
            // 
            this.txtDavonWohnzweckeSchuld.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtDavonWohnzweckeSchuld, 3);
            this.txtDavonWohnzweckeSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "DavonWohnzweckeSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDavonWohnzweckeSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "DavonWohnzweckeSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonWohnzweckeSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "DavonWohnzweckeSchuldVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtDavonWohnzweckeSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonWohnzweckeSchuld.Location = new System.Drawing.Point(292, 1005);
            this.txtDavonWohnzweckeSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtDavonWohnzweckeSchuld.Name = "txtDavonWohnzweckeSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtDavonWohnzweckeSchuld, "");
            this.markerProvider1.SetNoteText(this.txtDavonWohnzweckeSchuld, "");
            this.txtDavonWohnzweckeSchuld.Size = new System.Drawing.Size(120, 22);
            this.txtDavonWohnzweckeSchuld.TabIndex = 52;
            // 
            // txtDavonBetriebsvermoegenSchuld
            // 
            this.txtDavonBetriebsvermoegenSchuld.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtDavonBetriebsvermoegenSchuld, 3);
            this.txtDavonBetriebsvermoegenSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "DavonBetriebsvermoegenSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtDavonBetriebsvermoegenSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDavonBetriebsvermoegenSchuld.Location = new System.Drawing.Point(292, 1053);
            this.txtDavonBetriebsvermoegenSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtDavonBetriebsvermoegenSchuld.Name = "txtDavonBetriebsvermoegenSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtDavonBetriebsvermoegenSchuld, "");
            this.markerProvider1.SetNoteText(this.txtDavonBetriebsvermoegenSchuld, "");
            this.txtDavonBetriebsvermoegenSchuld.Size = new System.Drawing.Size(120, 22);
            this.txtDavonBetriebsvermoegenSchuld.TabIndex = 54;
            // 
            // txtAnteilZaehlerSchuld
            // 
            this.txtAnteilZaehlerSchuld.CaptionAlign = CaptionAlignment.Default;
            this.txtAnteilZaehlerSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "AnteilZaehlerSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteilZaehlerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnteilZaehlerSchuld.Location = new System.Drawing.Point(292, 873);
            this.markerProvider1.SetMandatory(this.txtAnteilZaehlerSchuld, true);
            this.txtAnteilZaehlerSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteilZaehlerSchuld.Name = "txtAnteilZaehlerSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtAnteilZaehlerSchuld, "");
            this.markerProvider1.SetNoteText(this.txtAnteilZaehlerSchuld, "");
            this.txtAnteilZaehlerSchuld.Size = new System.Drawing.Size(50, 22);
            this.txtAnteilZaehlerSchuld.TabIndex = 43;
            this.txtAnteilZaehlerSchuld.Validated += new System.EventHandler(this.TxtAnteilZaehlerSchuldValidated);
            // 
            // txtAnteilNennerSchuld
            // 
            this.txtAnteilNennerSchuld.CaptionAlign = CaptionAlignment.Default;
            this.txtAnteilNennerSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "AnteilNennerSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtAnteilNennerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnteilNennerSchuld.Location = new System.Drawing.Point(362, 873);
            this.markerProvider1.SetMandatory(this.txtAnteilNennerSchuld, true);
            this.txtAnteilNennerSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtAnteilNennerSchuld.Name = "txtAnteilNennerSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtAnteilNennerSchuld, "");
            this.markerProvider1.SetNoteText(this.txtAnteilNennerSchuld, "");
            this.txtAnteilNennerSchuld.Size = new System.Drawing.Size(50, 22);
            this.txtAnteilNennerSchuld.TabIndex = 44;
            this.txtAnteilNennerSchuld.Validated += new System.EventHandler(this.TxtAnteilNennerSchuldValidated);
            // 
            // txtStrasseHsnr
            // 
            this.txtStrasseHsnr.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtStrasseHsnr, 7);
            this.txtStrasseHsnr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "StrasseHsnr", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtStrasseHsnr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStrasseHsnr.Location = new System.Drawing.Point(292, 151);
            this.txtStrasseHsnr.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtStrasseHsnr.Name = "txtStrasseHsnr";
            this.markerProvider1.SetNoteLinkText(this.txtStrasseHsnr, "");
            this.markerProvider1.SetNoteText(this.txtStrasseHsnr, "");
            this.txtStrasseHsnr.Size = new System.Drawing.Size(470, 22);
            this.txtStrasseHsnr.TabIndex = 9;
            // 
            // txtGrundbuch
            // 
            this.txtGrundbuch.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtGrundbuch, 7);
            this.txtGrundbuch.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Grundbuch", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGrundbuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGrundbuch.Location = new System.Drawing.Point(292, 217);
            this.txtGrundbuch.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtGrundbuch.Name = "txtGrundbuch";
            this.markerProvider1.SetNoteLinkText(this.txtGrundbuch, "");
            this.markerProvider1.SetNoteText(this.txtGrundbuch, "");
            this.txtGrundbuch.Size = new System.Drawing.Size(470, 22);
            this.txtGrundbuch.TabIndex = 14;
            // 
            // txtFinanzamt
            // 
            this.txtFinanzamt.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtFinanzamt, 7);
            this.txtFinanzamt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Finanzamt", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFinanzamt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinanzamt.Location = new System.Drawing.Point(292, 250);
            this.txtFinanzamt.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtFinanzamt.Name = "txtFinanzamt";
            this.markerProvider1.SetNoteLinkText(this.txtFinanzamt, "");
            this.markerProvider1.SetNoteText(this.txtFinanzamt, "");
            this.txtFinanzamt.Size = new System.Drawing.Size(470, 22);
            this.txtFinanzamt.TabIndex = 16;
            // 
            // txtSteuernummer
            // 
            this.txtSteuernummer.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtSteuernummer, 7);
            this.txtSteuernummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Steuernummer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSteuernummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSteuernummer.Location = new System.Drawing.Point(292, 283);
            this.txtSteuernummer.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtSteuernummer.Name = "txtSteuernummer";
            this.markerProvider1.SetNoteLinkText(this.txtSteuernummer, "");
            this.markerProvider1.SetNoteText(this.txtSteuernummer, "");
            this.txtSteuernummer.Size = new System.Drawing.Size(470, 22);
            this.txtSteuernummer.TabIndex = 18;
            // 
            // txtPLZ
            // 
            this.txtPLZ.CaptionAlign = CaptionAlignment.Default;
            this.txtPLZ.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "PLZ", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPLZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPLZ.Location = new System.Drawing.Point(292, 184);
            this.txtPLZ.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtPLZ.Name = "txtPLZ";
            this.markerProvider1.SetNoteLinkText(this.txtPLZ, "");
            this.markerProvider1.SetNoteText(this.txtPLZ, "");
            this.txtPLZ.Size = new System.Drawing.Size(50, 22);
            this.txtPLZ.TabIndex = 11;
            // 
            // txtOrt
            // 
            this.txtOrt.CaptionAlign = CaptionAlignment.Default;
            this.tlpMain.SetColumnSpan(this.txtOrt, 5);
            this.txtOrt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "Ort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtOrt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOrt.Location = new System.Drawing.Point(362, 184);
            this.txtOrt.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.txtOrt.Name = "txtOrt";
            this.markerProvider1.SetNoteLinkText(this.txtOrt, "");
            this.markerProvider1.SetNoteText(this.txtOrt, "");
            this.txtOrt.Size = new System.Drawing.Size(400, 22);
            this.txtOrt.TabIndex = 12;
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            this.warningProvider.DataSource = this.bindingSourceEFGrundvermoegenErfassung;
            this.warningProvider.Icon = ((System.Drawing.Icon)(resources.GetObject("warningProvider.Icon")));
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
            // 
            // tlpMain
            // 
            this.tlpMain.AutoScroll = true;
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlpMain.ColumnCount = 12;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpMain.Controls.Add(this.txtOrt, 6, 6);
            this.tlpMain.Controls.Add(this.lbTrennerPLZOrt, 5, 6);
            this.tlpMain.Controls.Add(this.txtPLZ, 4, 6);
            this.tlpMain.Controls.Add(this.txtSteuernummer, 4, 9);
            this.tlpMain.Controls.Add(this.txtFinanzamt, 4, 8);
            this.tlpMain.Controls.Add(this.txtGrundbuch, 4, 7);
            this.tlpMain.Controls.Add(this.txtStrasseHsnr, 4, 5);
            this.tlpMain.Controls.Add(this.txtAnteilNennerSchuld, 6, 24);
            this.tlpMain.Controls.Add(this.lbTrennerSchuld, 5, 24);
            this.tlpMain.Controls.Add(this.txtAnteilZaehlerSchuld, 4, 24);
            this.tlpMain.Controls.Add(this.txtDavonBetriebsvermoegenSchuld, 4, 29);
            this.tlpMain.Controls.Add(this.txtDavonWohnzweckeSchuld, 4, 28);
            this.tlpMain.Controls.Add(this.txtVerkehrswertSchuld, 4, 27);
            this.tlpMain.Controls.Add(this.txtGlaeubiger, 4, 26);
            this.tlpMain.Controls.Add(this.txtBeschreibung, 4, 25);
            this.tlpMain.Controls.Add(this.txtBezeichnungSchuld, 4, 23);
            this.tlpMain.Controls.Add(this.lbDavonBetriebsvermoegenSchuld, 1, 29);
            this.tlpMain.Controls.Add(this.lbWohnzweckeSchuld, 1, 28);
            this.tlpMain.Controls.Add(this.lbNennwertSchuld, 1, 27);
            this.tlpMain.Controls.Add(this.lbGlaeubiger, 1, 26);
            this.tlpMain.Controls.Add(this.lbBeschreibung, 1, 25);
            this.tlpMain.Controls.Add(this.lbAnteilEigentuemerSchuld, 1, 24);
            this.tlpMain.Controls.Add(this.lbBezeichnungSchuld, 1, 23);
            this.tlpMain.Controls.Add(this.tlpSchulden, 1, 22);
            this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 10);
            this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 11);
            this.tlpMain.Controls.Add(this.lbSteuernummer, 1, 9);
            this.tlpMain.Controls.Add(this.lbFinanzamt, 1, 8);
            this.tlpMain.Controls.Add(this.lbGrundbuch, 1, 7);
            this.tlpMain.Controls.Add(this.lbPLZOrt, 1, 6);
            this.tlpMain.Controls.Add(this.lbStrasseHsnr, 1, 5);
            this.tlpMain.Controls.Add(this.gbAllgemAngaben, 1, 1);
            this.tlpMain.Controls.Add(this.txtAnteilNenner, 6, 4);
            this.tlpMain.Controls.Add(this.txtAnteilZaehler, 4, 4);
            this.tlpMain.Controls.Add(this.gbSchulden, 1, 21);
            this.tlpMain.Controls.Add(this.cbArtSteuerbefreitNach13, 4, 18);
            this.tlpMain.Controls.Add(this.chbIsLuFBetrieb, 4, 20);
            this.tlpMain.Controls.Add(this.chbIsSteuerbefreitDBA, 4, 19);
            this.tlpMain.Controls.Add(this.txtDavonBetriebsvermoegenVW, 4, 17);
            this.tlpMain.Controls.Add(this.txtVerkehrswert, 4, 16);
            this.tlpMain.Controls.Add(this.txtDavonBetriebsvermoegenSW, 4, 15);
            this.tlpMain.Controls.Add(this.txtDavonWohnzweckeSW, 4, 14);
            this.tlpMain.Controls.Add(this.txtSteuerwertBerechnet, 4, 12);
            this.tlpMain.Controls.Add(this.txtSteuerwertEingabe, 4, 13);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbIsLuFBetrieb, 1, 20);
            this.tlpMain.Controls.Add(this.lbIsSteuerbefreitDBA, 1, 19);
            this.tlpMain.Controls.Add(this.lbArtSteuerbefreitNach13, 1, 18);
            this.tlpMain.Controls.Add(this.lbDavonBetriebsvermoegenVW, 1, 17);
            this.tlpMain.Controls.Add(this.lbVerkehrswert, 1, 16);
            this.tlpMain.Controls.Add(this.lbDavonBetriebsvermoegenSW, 1, 15);
            this.tlpMain.Controls.Add(this.lbDaveonWohnzweckeSW, 1, 14);
            this.tlpMain.Controls.Add(this.lbSteuerwertEingabe, 2, 13);
            this.tlpMain.Controls.Add(this.lbSteuerwertBewertung, 2, 12);
            this.tlpMain.Controls.Add(this.lbAnteilEigentuemer, 1, 4);
            this.tlpMain.Controls.Add(this.rbArtLage, 4, 3);
            this.tlpMain.Controls.Add(this.lbLageGrundstueck, 1, 3);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.lbTrenner, 5, 4);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 31;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tlpMain.Size = new System.Drawing.Size(800, 720);
            this.tlpMain.TabIndex = 0;
            // 
            // lbTrennerPLZOrt
            // 
            this.lbTrennerPLZOrt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTrennerPLZOrt.Location = new System.Drawing.Point(342, 184);
            this.lbTrennerPLZOrt.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbTrennerPLZOrt.Name = "lbTrennerPLZOrt";
            this.lbTrennerPLZOrt.Size = new System.Drawing.Size(20, 23);
            this.lbTrennerPLZOrt.TabIndex = 86;
            this.lbTrennerPLZOrt.Text = " /";
            this.lbTrennerPLZOrt.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbTrennerSchuld
            // 
            this.lbTrennerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTrennerSchuld.Location = new System.Drawing.Point(342, 873);
            this.lbTrennerSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbTrennerSchuld.Name = "lbTrennerSchuld";
            this.lbTrennerSchuld.Size = new System.Drawing.Size(20, 23);
            this.lbTrennerSchuld.TabIndex = 79;
            this.lbTrennerSchuld.Text = " / ";
            // 
            // lbDavonBetriebsvermoegenSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbDavonBetriebsvermoegenSchuld, 2);
            this.lbDavonBetriebsvermoegenSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDavonBetriebsvermoegenSchuld.Location = new System.Drawing.Point(22, 1053);
            this.lbDavonBetriebsvermoegenSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbDavonBetriebsvermoegenSchuld.Name = "lbDavonBetriebsvermoegenSchuld";
            this.lbDavonBetriebsvermoegenSchuld.Size = new System.Drawing.Size(260, 23);
            this.lbDavonBetriebsvermoegenSchuld.TabIndex = 53;
            this.lbDavonBetriebsvermoegenSchuld.Text = "Davon entfallen auf Betriebsvermögen:";
            this.lbDavonBetriebsvermoegenSchuld.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbWohnzweckeSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbWohnzweckeSchuld, 2);
            this.lbWohnzweckeSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonWohnzweckeSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbWohnzweckeSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonWohnzweckeSchuldVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbWohnzweckeSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbWohnzweckeSchuld.Location = new System.Drawing.Point(22, 1005);
            this.lbWohnzweckeSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbWohnzweckeSchuld.Name = "lbWohnzweckeSchuld";
            this.lbWohnzweckeSchuld.Size = new System.Drawing.Size(260, 38);
            this.lbWohnzweckeSchuld.TabIndex = 51;
            this.lbWohnzweckeSchuld.TabStop = true;
            this.lbWohnzweckeSchuld.Text = "Davon entfallen auf zu Wohnzwecken vermietete(n) Gebäude(teile):";
            this.lbWohnzweckeSchuld.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbNennwertSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbNennwertSchuld, 2);
            this.lbNennwertSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNennwertSchuld.Location = new System.Drawing.Point(22, 972);
            this.lbNennwertSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbNennwertSchuld.Name = "lbNennwertSchuld";
            this.lbNennwertSchuld.Size = new System.Drawing.Size(260, 23);
            this.lbNennwertSchuld.TabIndex = 49;
            this.lbNennwertSchuld.Text = "Nennwert der Schuld:";
            this.lbNennwertSchuld.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbGlaeubiger
            // 
            this.tlpMain.SetColumnSpan(this.lbGlaeubiger, 2);
            this.lbGlaeubiger.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGlaeubiger.Location = new System.Drawing.Point(22, 939);
            this.lbGlaeubiger.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbGlaeubiger.Name = "lbGlaeubiger";
            this.lbGlaeubiger.Size = new System.Drawing.Size(260, 23);
            this.lbGlaeubiger.TabIndex = 47;
            this.lbGlaeubiger.Text = "Gläubiger:";
            this.lbGlaeubiger.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbBeschreibung
            // 
            this.tlpMain.SetColumnSpan(this.lbBeschreibung, 2);
            this.lbBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBeschreibung.Location = new System.Drawing.Point(22, 906);
            this.lbBeschreibung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbBeschreibung.Name = "lbBeschreibung";
            this.lbBeschreibung.Size = new System.Drawing.Size(260, 23);
            this.lbBeschreibung.TabIndex = 45;
            this.lbBeschreibung.Text = "Beschreibung:";
            this.lbBeschreibung.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbAnteilEigentuemerSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbAnteilEigentuemerSchuld, 2);
            this.lbAnteilEigentuemerSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnteilEigentuemerSchuld.Location = new System.Drawing.Point(22, 873);
            this.lbAnteilEigentuemerSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbAnteilEigentuemerSchuld.Name = "lbAnteilEigentuemerSchuld";
            this.lbAnteilEigentuemerSchuld.Size = new System.Drawing.Size(260, 23);
            this.lbAnteilEigentuemerSchuld.TabIndex = 42;
            this.lbAnteilEigentuemerSchuld.Text = "Anteil Eigentümer:";
            this.lbAnteilEigentuemerSchuld.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbBezeichnungSchuld
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnungSchuld, 2);
            this.lbBezeichnungSchuld.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBezeichnungSchuld.Location = new System.Drawing.Point(22, 840);
            this.lbBezeichnungSchuld.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbBezeichnungSchuld.Name = "lbBezeichnungSchuld";
            this.lbBezeichnungSchuld.Size = new System.Drawing.Size(260, 23);
            this.lbBezeichnungSchuld.TabIndex = 40;
            this.lbBezeichnungSchuld.Text = "Bezeichnung:";
            this.lbBezeichnungSchuld.VerticalAlign = VerticalAlignment.Middle;
            // 
            // tlpSchulden
            // 
            this.tlpSchulden.ColumnCount = 3;
            this.tlpMain.SetColumnSpan(this.tlpSchulden, 10);
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.tlpSchulden.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpSchulden.Controls.Add(this.extendedTableLayoutPanelGridButtons, 2, 0);
            this.tlpSchulden.Controls.Add(this.gridSchulden, 0, 0);
            this.tlpSchulden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSchulden.Location = new System.Drawing.Point(22, 706);
            this.tlpSchulden.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.tlpSchulden.Name = "tlpSchulden";
            this.tlpSchulden.RowCount = 1;
            this.tlpSchulden.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSchulden.Size = new System.Drawing.Size(740, 124);
            this.tlpSchulden.TabIndex = 64;
            // 
            // extendedTableLayoutPanelGridButtons
            // 
            this.extendedTableLayoutPanelGridButtons.ColumnCount = 1;
            this.extendedTableLayoutPanelGridButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnNeu, 0, 0);
            this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnDuplizieren, 0, 2);
            this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnLoeschen, 0, 4);
            this.extendedTableLayoutPanelGridButtons.Location = new System.Drawing.Point(660, 0);
            this.extendedTableLayoutPanelGridButtons.Margin = new System.Windows.Forms.Padding(0);
            this.extendedTableLayoutPanelGridButtons.Name = "extendedTableLayoutPanelGridButtons";
            this.extendedTableLayoutPanelGridButtons.RowCount = 6;
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 7F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.extendedTableLayoutPanelGridButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.extendedTableLayoutPanelGridButtons.Size = new System.Drawing.Size(80, 124);
            this.extendedTableLayoutPanelGridButtons.TabIndex = 2;
            // 
            // gridSchulden
            // 
            this.gridSchulden.ActiveCell = null;
            this.gridSchulden.ActiveRow = null;
            this.gridSchulden.AlphaNumericComparisonMode = AlphaNumericComparisonMode.Default;
            this.gridSchulden.BodyContextMenuKey = null;
            this.gridSchulden.CalcFrequency = CalcFrequency.Asynchronous;
            this.gridSchulden.CommandBarHost = null;
            this.gridSchulden.DefaultSettingsContextKey = null;
            this.gridSchulden.DeferredCalculationsEnabled = false;
            this.gridSchulden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSchulden.GotoSearchStrategy = null;
            this.gridSchulden.GridSettingsChanged = false;
            this.gridSchulden.GroupByRowContextMenuKey = null;
            this.gridSchulden.HeaderContextMenuKey = null;
            this.gridSchulden.InputDataPrompt = "Bitte geben Sie ein Filterkriterium ein.";
            this.gridSchulden.Key = null;
            this.gridSchulden.Location = new System.Drawing.Point(0, 0);
            this.gridSchulden.Margin = new System.Windows.Forms.Padding(0);
            this.gridSchulden.Name = "gridSchulden";
            this.gridSchulden.NoDataPrompt = "Keine Daten vorhanden";
            this.gridSchulden.OwnerWorkItem = null;
            this.gridSchulden.PrintTorderelIcon = false;
            this.gridSchulden.PrintFooter = false;
            this.gridSchulden.PrintHeader = false;
            this.gridSchulden.PrintOrientationLandscape = false;
            this.gridSchulden.ResetColumnCaption = true;
            this.gridSchulden.SelectedValue = null;
            this.gridSchulden.SimpleSearchProvider = null;
            this.gridSchulden.Size = new System.Drawing.Size(653, 124);
            this.gridSchulden.TabIndex = 0;
            this.gridSchulden.UniversalLayoutGridSettings = null;
            this.gridSchulden.UniversalLayoutGridSettingsContext = null;
            this.gridSchulden.UseCalcManager = false;
            this.gridSchulden.UseDefaultColors = true;
            this.gridSchulden.ValueMember = null;
            // 
            // gbBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 10);
            this.gbBerechnungsdaten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBerechnungsdaten.Location = new System.Drawing.Point(22, 316);
            this.gbBerechnungsdaten.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
            this.gbBerechnungsdaten.Size = new System.Drawing.Size(740, 20);
            this.gbBerechnungsdaten.TabIndex = 19;
            this.gbBerechnungsdaten.Text = "Berechnungsdaten";
            // 
            // lbSteuerwert
            // 
            this.tlpMain.SetColumnSpan(this.lbSteuerwert, 2);
            this.lbSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerwertVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerwert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSteuerwert.Location = new System.Drawing.Point(22, 346);
            this.lbSteuerwert.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSteuerwert.Name = "lbSteuerwert";
            this.lbSteuerwert.Size = new System.Drawing.Size(260, 23);
            this.lbSteuerwert.TabIndex = 20;
            this.lbSteuerwert.Text = "Steuerwert nach BewG";
            this.lbSteuerwert.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbSteuernummer
            // 
            this.tlpMain.SetColumnSpan(this.lbSteuernummer, 2);
            this.lbSteuernummer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSteuernummer.Location = new System.Drawing.Point(22, 283);
            this.lbSteuernummer.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSteuernummer.Name = "lbSteuernummer";
            this.lbSteuernummer.Size = new System.Drawing.Size(260, 23);
            this.lbSteuernummer.TabIndex = 17;
            this.lbSteuernummer.Text = "Steuernummer:";
            this.lbSteuernummer.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbFinanzamt
            // 
            this.tlpMain.SetColumnSpan(this.lbFinanzamt, 2);
            this.lbFinanzamt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbFinanzamt.Location = new System.Drawing.Point(22, 250);
            this.lbFinanzamt.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbFinanzamt.Name = "lbFinanzamt";
            this.lbFinanzamt.Size = new System.Drawing.Size(260, 23);
            this.lbFinanzamt.TabIndex = 15;
            this.lbFinanzamt.Text = "Finanzamt:";
            this.lbFinanzamt.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbGrundbuch
            // 
            this.tlpMain.SetColumnSpan(this.lbGrundbuch, 2);
            this.lbGrundbuch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbGrundbuch.Location = new System.Drawing.Point(22, 217);
            this.lbGrundbuch.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbGrundbuch.Name = "lbGrundbuch";
            this.lbGrundbuch.Size = new System.Drawing.Size(260, 23);
            this.lbGrundbuch.TabIndex = 13;
            this.lbGrundbuch.Text = "Grundbuch bzw. Katasterbezeichnung:";
            this.lbGrundbuch.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbPLZOrt
            // 
            this.tlpMain.SetColumnSpan(this.lbPLZOrt, 2);
            this.lbPLZOrt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPLZOrt.Location = new System.Drawing.Point(22, 184);
            this.lbPLZOrt.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbPLZOrt.Name = "lbPLZOrt";
            this.lbPLZOrt.Size = new System.Drawing.Size(260, 23);
            this.lbPLZOrt.TabIndex = 10;
            this.lbPLZOrt.Text = "PLZ / Ort:";
            this.lbPLZOrt.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbStrasseHsnr
            // 
            this.tlpMain.SetColumnSpan(this.lbStrasseHsnr, 2);
            this.lbStrasseHsnr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbStrasseHsnr.Location = new System.Drawing.Point(22, 151);
            this.lbStrasseHsnr.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbStrasseHsnr.Name = "lbStrasseHsnr";
            this.lbStrasseHsnr.Size = new System.Drawing.Size(260, 23);
            this.lbStrasseHsnr.TabIndex = 8;
            this.lbStrasseHsnr.Text = "Straße und Hausnr.:";
            this.lbStrasseHsnr.VerticalAlign = VerticalAlignment.Middle;
            // 
            // gbAllgemAngaben
            // 
            this.tlpMain.SetColumnSpan(this.gbAllgemAngaben, 10);
            this.gbAllgemAngaben.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbAllgemAngaben.Location = new System.Drawing.Point(22, 22);
            this.gbAllgemAngaben.Margin = new System.Windows.Forms.Padding(0);
            this.gbAllgemAngaben.Name = "gbAllgemAngaben";
            this.gbAllgemAngaben.Size = new System.Drawing.Size(740, 20);
            this.gbAllgemAngaben.TabIndex = 0;
            this.gbAllgemAngaben.Text = "Allgemeine Angaben";
            // 
            // gbSchulden
            // 
            this.tlpMain.SetColumnSpan(this.gbSchulden, 10);
            this.gbSchulden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSchulden.Location = new System.Drawing.Point(22, 676);
            this.gbSchulden.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gbSchulden.Name = "gbSchulden";
            this.gbSchulden.Size = new System.Drawing.Size(740, 20);
            this.gbSchulden.TabIndex = 39;
            this.gbSchulden.Text = "Schulden";
            // 
            // chbIsLuFBetrieb
            // 
            this.chbIsLuFBetrieb.AutoSize = true;
            this.chbIsLuFBetrieb.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceEFGrundvermoegenErfassung, "IsLuFBetrieb", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsLuFBetrieb.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "IsLuFBetriebEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsLuFBetrieb.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "IsLuFBetriebVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsLuFBetrieb.Location = new System.Drawing.Point(292, 643);
            this.chbIsLuFBetrieb.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.chbIsLuFBetrieb.Name = "chbIsLuFBetrieb";
            this.chbIsLuFBetrieb.Size = new System.Drawing.Size(15, 14);
            this.chbIsLuFBetrieb.TabIndex = 38;
            this.chbIsLuFBetrieb.UseVisualStyleBackColor = true;
            // 
            // chbIsSteuerbefreitDBA
            // 
            this.chbIsSteuerbefreitDBA.AutoSize = true;
            this.chbIsSteuerbefreitDBA.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceEFGrundvermoegenErfassung, "IsSteuerbefreitDBA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsSteuerbefreitDBA.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "SteuerbefreitDBAEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsSteuerbefreitDBA.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "SteuerbefreitDBAVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chbIsSteuerbefreitDBA.Location = new System.Drawing.Point(292, 610);
            this.chbIsSteuerbefreitDBA.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.chbIsSteuerbefreitDBA.Name = "chbIsSteuerbefreitDBA";
            this.chbIsSteuerbefreitDBA.Size = new System.Drawing.Size(15, 14);
            this.chbIsSteuerbefreitDBA.TabIndex = 36;
            this.chbIsSteuerbefreitDBA.UseVisualStyleBackColor = true;
            // 
            // lbIsLuFBetrieb
            // 
            this.tlpMain.SetColumnSpan(this.lbIsLuFBetrieb, 2);
            this.lbIsLuFBetrieb.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbIsLuFBetriebEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbIsLuFBetrieb.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbIsLuFBetriebVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbIsLuFBetrieb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIsLuFBetrieb.Location = new System.Drawing.Point(22, 643);
            this.lbIsLuFBetrieb.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbIsLuFBetrieb.Name = "lbIsLuFBetrieb";
            this.lbIsLuFBetrieb.Size = new System.Drawing.Size(260, 23);
            this.lbIsLuFBetrieb.TabIndex = 37;
            this.lbIsLuFBetrieb.Text = "Gehört zu einem LuF-Betrieb:";
            this.lbIsLuFBetrieb.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbIsSteuerbefreitDBA
            // 
            this.tlpMain.SetColumnSpan(this.lbIsSteuerbefreitDBA, 2);
            this.lbIsSteuerbefreitDBA.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerbefreitDBAEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbIsSteuerbefreitDBA.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerbefreitDBAVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbIsSteuerbefreitDBA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbIsSteuerbefreitDBA.Location = new System.Drawing.Point(22, 610);
            this.lbIsSteuerbefreitDBA.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbIsSteuerbefreitDBA.Name = "lbIsSteuerbefreitDBA";
            this.lbIsSteuerbefreitDBA.Size = new System.Drawing.Size(260, 23);
            this.lbIsSteuerbefreitDBA.TabIndex = 35;
            this.lbIsSteuerbefreitDBA.Text = "Steuerbefreit nach DBA:";
            this.lbIsSteuerbefreitDBA.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbArtSteuerbefreitNach13
            // 
            this.tlpMain.SetColumnSpan(this.lbArtSteuerbefreitNach13, 2);
            this.lbArtSteuerbefreitNach13.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerbefreitMitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbArtSteuerbefreitNach13.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerbefreitMitVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbArtSteuerbefreitNach13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbArtSteuerbefreitNach13.Location = new System.Drawing.Point(22, 577);
            this.lbArtSteuerbefreitNach13.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbArtSteuerbefreitNach13.Name = "lbArtSteuerbefreitNach13";
            this.lbArtSteuerbefreitNach13.Size = new System.Drawing.Size(260, 23);
            this.lbArtSteuerbefreitNach13.TabIndex = 33;
            this.lbArtSteuerbefreitNach13.Text = "Steuerbefreit nach $ 13 Abs. 1 ErbStG mit:";
            this.lbArtSteuerbefreitNach13.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbDavonBetriebsvermoegenVW
            // 
            this.tlpMain.SetColumnSpan(this.lbDavonBetriebsvermoegenVW, 2);
            this.lbDavonBetriebsvermoegenVW.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonBetriebsvermoegenVWEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbDavonBetriebsvermoegenVW.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonBetriebsvermoegenVWVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbDavonBetriebsvermoegenVW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDavonBetriebsvermoegenVW.Location = new System.Drawing.Point(22, 544);
            this.lbDavonBetriebsvermoegenVW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbDavonBetriebsvermoegenVW.Name = "lbDavonBetriebsvermoegenVW";
            this.lbDavonBetriebsvermoegenVW.Size = new System.Drawing.Size(260, 23);
            this.lbDavonBetriebsvermoegenVW.TabIndex = 31;
            this.lbDavonBetriebsvermoegenVW.Text = "Davon Betriebsvermögen:";
            this.lbDavonBetriebsvermoegenVW.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbVerkehrswert
            // 
            this.tlpMain.SetColumnSpan(this.lbVerkehrswert, 2);
            this.lbVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbVerkehrswertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbVerkehrswertVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbVerkehrswert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbVerkehrswert.Location = new System.Drawing.Point(22, 511);
            this.lbVerkehrswert.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbVerkehrswert.Name = "lbVerkehrswert";
            this.lbVerkehrswert.Size = new System.Drawing.Size(260, 23);
            this.lbVerkehrswert.TabIndex = 29;
            this.lbVerkehrswert.Text = "Verkehrswert:";
            this.lbVerkehrswert.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbDavonBetriebsvermoegenSW
            // 
            this.tlpMain.SetColumnSpan(this.lbDavonBetriebsvermoegenSW, 2);
            this.lbDavonBetriebsvermoegenSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDavonBetriebsvermoegenSW.Location = new System.Drawing.Point(22, 478);
            this.lbDavonBetriebsvermoegenSW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbDavonBetriebsvermoegenSW.Name = "lbDavonBetriebsvermoegenSW";
            this.lbDavonBetriebsvermoegenSW.Size = new System.Drawing.Size(260, 23);
            this.lbDavonBetriebsvermoegenSW.TabIndex = 27;
            this.lbDavonBetriebsvermoegenSW.Text = "Davon Betriebsvermögen:";
            this.lbDavonBetriebsvermoegenSW.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbDaveonWohnzweckeSW
            // 
            this.tlpMain.SetColumnSpan(this.lbDaveonWohnzweckeSW, 2);
            this.lbDaveonWohnzweckeSW.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonZuWohnzweckenSWEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbDaveonWohnzweckeSW.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbDavonZuWohnzweckenSWVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbDaveonWohnzweckeSW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDaveonWohnzweckeSW.Location = new System.Drawing.Point(22, 445);
            this.lbDaveonWohnzweckeSW.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbDaveonWohnzweckeSW.Name = "lbDaveonWohnzweckeSW";
            this.lbDaveonWohnzweckeSW.Size = new System.Drawing.Size(260, 23);
            this.lbDaveonWohnzweckeSW.TabIndex = 25;
            this.lbDaveonWohnzweckeSW.Text = "Davon zu Wohnzwecken vermietet:";
            this.lbDaveonWohnzweckeSW.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbSteuerwertEingabe
            // 
            this.lbSteuerwertEingabe.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFGrundvermoegenErfassung, "LbVerkehrswertOderGemeinerWertText", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerwertEingabe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSteuerwertEingabe.Location = new System.Drawing.Point(52, 412);
            this.lbSteuerwertEingabe.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSteuerwertEingabe.Name = "lbSteuerwertEingabe";
            this.lbSteuerwertEingabe.Size = new System.Drawing.Size(230, 23);
            this.lbSteuerwertEingabe.TabIndex = 23;
            this.lbSteuerwertEingabe.Text = "selbst ermittelt (hat Vorrang):";
            this.lbSteuerwertEingabe.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbSteuerwertBewertung
            // 
            this.lbSteuerwertBewertung.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerwertBerechnetEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerwertBewertung.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFGrundvermoegenErfassung, "LbSteuerwertBerechnetVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerwertBewertung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbSteuerwertBewertung.Location = new System.Drawing.Point(52, 379);
            this.lbSteuerwertBewertung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbSteuerwertBewertung.Name = "lbSteuerwertBewertung";
            this.lbSteuerwertBewertung.Size = new System.Drawing.Size(230, 23);
            this.lbSteuerwertBewertung.TabIndex = 21;
            this.lbSteuerwertBewertung.Text = "berechnet aus Bewertung:";
            this.lbSteuerwertBewertung.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbAnteilEigentuemer
            // 
            this.tlpMain.SetColumnSpan(this.lbAnteilEigentuemer, 2);
            this.lbAnteilEigentuemer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnteilEigentuemer.Location = new System.Drawing.Point(22, 118);
            this.lbAnteilEigentuemer.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbAnteilEigentuemer.Name = "lbAnteilEigentuemer";
            this.lbAnteilEigentuemer.Size = new System.Drawing.Size(260, 23);
            this.lbAnteilEigentuemer.TabIndex = 5;
            this.lbAnteilEigentuemer.Text = "Anteil des Eigentümers:";
            this.lbAnteilEigentuemer.VerticalAlign = VerticalAlignment.Middle;
            // 
            // rbArtLage
            // 
            this.tlpMain.SetColumnSpan(this.rbArtLage, 7);
            this.rbArtLage.DataElementId = 30012L;
            this.rbArtLage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbArtLage.Location = new System.Drawing.Point(292, 85);
            this.rbArtLage.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.rbArtLage.Name = "rbArtLage";
            this.rbArtLage.Size = new System.Drawing.Size(470, 23);
            this.rbArtLage.TabIndex = 4;
            // 
            // lbLageGrundstueck
            // 
            this.tlpMain.SetColumnSpan(this.lbLageGrundstueck, 2);
            this.lbLageGrundstueck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLageGrundstueck.Location = new System.Drawing.Point(22, 85);
            this.lbLageGrundstueck.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbLageGrundstueck.Name = "lbLageGrundstueck";
            this.lbLageGrundstueck.Size = new System.Drawing.Size(260, 23);
            this.lbLageGrundstueck.TabIndex = 3;
            this.lbLageGrundstueck.Text = "Lage:";
            this.lbLageGrundstueck.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbBezeichnung
            // 
            this.tlpMain.SetColumnSpan(this.lbBezeichnung, 2);
            this.lbBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbBezeichnung.Location = new System.Drawing.Point(22, 52);
            this.lbBezeichnung.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(260, 23);
            this.lbBezeichnung.TabIndex = 1;
            this.lbBezeichnung.Text = "Bezeichnung:";
            this.lbBezeichnung.VerticalAlign = VerticalAlignment.Middle;
            // 
            // lbTrenner
            // 
            this.lbTrenner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTrenner.Location = new System.Drawing.Point(342, 118);
            this.lbTrenner.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.lbTrenner.Name = "lbTrenner";
            this.lbTrenner.Size = new System.Drawing.Size(20, 23);
            this.lbTrenner.TabIndex = 55;
            this.lbTrenner.Text = " / ";
            // 
            // EFGrundvermoegenErfassungView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.tlpMain);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EFGrundvermoegenErfassungView";
            this.Size = new System.Drawing.Size(800, 720);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFGrundvermoegenErfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpSchulden.ResumeLayout(false);
            this.extendedTableLayoutPanelGridButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
