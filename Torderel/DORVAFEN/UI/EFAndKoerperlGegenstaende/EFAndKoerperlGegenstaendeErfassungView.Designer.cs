#pragma warning disable 1591

using System;

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    partial class EFAndKoerperlGegenstaendeErfassungView
    {
        #region Services
        [Torderel.Framework.ObjectBuilder.DependencyAttribute(NotPresentBehavior = Torderel.Framework.ObjectBuilder.NotPresentBehavior.CreateNew)]
        public EFAndKoerperlGegenstaendeErfassungController Controller
        {
            get { return this.controller; }
            set { this.controller = value; }
        }
        #endregion
        #region Smart Parts
        private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
        public Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;
        #endregion
        #region Constructor
        [Torderel.Framework.ObjectBuilder.InjectionConstructorAttribute]
        public EFAndKoerperlGegenstaendeErfassungView()
        {
            InitializeComponent();
        }
        #endregion
        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            SetControllerAsBindingSource();
            SetControllerEvents();

            SetGridSchuldenBindingSource();
            SetGridSchuldenEvents();

            SetOwnerWorkItemForControls();

            SetOwnerWorkItemForGridSchulden();

            SetErrorProviderAlignmentForControls();

            SetControlToFocus();

            InitGridSchuldenContextMenu();
        }

        /// <summary>
        /// Setzt die Binding Source bezogen auf den View Controller
        /// </summary>
        private void SetControllerAsBindingSource()
        {
            this.bindingSourceEFAndKoerperlGegenstaendeErfassung.DataSource = controller;
        }

        /// <summary>
        /// Konfiguriert die Ereignisse bezogen auf den View Controller
        /// </summary>
        private void SetControllerEvents()
        {
            controller.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ControllerPropertyChanged);
        }

        /// <summary>
        /// Setzt die Binding Source für den Grid Schulden
        /// </summary>
        private void SetGridSchuldenBindingSource()
        {
            this.gridSchulden.DataSource = controller.GetSchuldenListe();
        }

        /// <summary>
        /// Konfiguriert die Ereignisse für den Grid Schulden
        /// </summary>
        private void SetGridSchuldenEvents()
        {
            this.gridSchulden.SelectionChanging += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectionChangingEventArgs>(this.GridSchuldenSelectionChanging);
            this.gridSchulden.SelectionChanged += new System.EventHandler<Torderel.Framework.Windows.Controls.SelectionChangedEventArgs>(this.GridSchuldenSelectionChanged);

        }

        /// <summary>
        /// Die WorkItems von den Controls in diesem Dialog müssen, für LocalizeControls, gesetzt werden
        /// </summary>
        private void SetOwnerWorkItemForControls()
        {
            Torderel.DORVAFEN.UI.HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
        }

        /// <summary>
        /// Setzt das WorkItem für den Grid Schulden
        /// </summary>
        private void SetOwnerWorkItemForGridSchulden()
        {
            gridSchulden.OwnerWorkItem = controller.WorkItem;
        }

        /// <summary>
        /// Setzt die Ausrichtung für die Fehlermeldungen der Eingabefelder
        /// </summary>
        private void SetErrorProviderAlignmentForControls()
        {
            Torderel.DORVAFEN.UI.HelperClass.SetErrorProviderForControlsInDialog(Controls, this.errorProvider);
        }

        /// <summary>
        /// Setzt das Eingabefeld, das den Focus bekommen soll
        /// </summary>
        private void SetControlToFocus()
        {
            ControlToFocus = txtBezeichnung;
        }

        /// <summary>
        /// Initialisiert das Kontext-Menü beim Grid Schulden
        /// </summary>
        private void InitGridSchuldenContextMenu()
        {
            gridSchulden.BodyContextMenuKey = gridSchulden.HeaderContextMenuKey;
        }
        #endregion
        #region Info und Warning Nachrichten
        /// <summary>
        /// Die Fehlermeldungen werden bei einer Änderung der Eingabefelder oder der Watchlist aktualisiert
        /// </summary>
        public void RefreshErrorWarningInfoProviderMessages(object sender, System.EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(false);
        }

        /// <summary>
        /// Die Fehlermeldungen werden bei einer Übernahme eines übergebenen Vermögensgegenstands aktualisiert
        /// </summary>
        public void ClearErrorWarningInfoProviderMessages(object sender, System.EventArgs e)
        {
            SetErrorWarningInfoProviderMessages(false);
        }

        /// <summary>
        /// Setzt die errorProvider und infoProvider für die Gegenstände
        /// </summary>
        private void SetErrorWarningInfoProviderMessages(bool empty = false)
        {
            SetErrorProviderBezeichnung(empty);
            SetErrorProviderSteuerwertEingabe(empty);
            SetErrorProviderVerkehrswert(empty);
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Setzt Fehlermeldung für das Mussfeld Bezeichnung
        /// </summary>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
        }

        /// <summary>
        /// Setzt Fehlermeldung für das Mussfeld Steuerwert
        /// </summary>
        private void SetErrorProviderSteuerwertEingabe(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtSteuerwert, controller.SteuerwertError);
        }

        /// <summary>
        /// Setzt Fehlermeldung für das Mussfeld Verkehrswert
        /// </summary>
        private void SetErrorProviderVerkehrswert(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessages(clear);
            errorProvider.SetError(txtVerkehrswert, controller.VerkehrswertError);
        }

        /// <summary>
        /// Setzt eine Warning, wenn der Verkehrswert kleiner als der Steuerwert ist
        /// </summary>
        private void SetWarningProviderVerkehrswertKleinerSteuerwert()
        {
            infoProvider1.SetError(txtVerkehrswert, controller.VerkehrswertSteuerwertInfo);
        }
        #endregion
        #region Sonstiges
        /// <summary>
        /// Löst die Validated Methode vom Torderel Feld Bezeichnung aus
        /// </summary>
        private void TxtBezeichnungValidated(object sender, EventArgs e)
        {
            SetErrorProviderBezeichnung();
        }

        /// <summary>
        /// Löst die Validated Methode vom Torderel Feld Steuerwert aus
        /// </summary>
        private void TxtSteuerwertValidated(object sender, EventArgs e)
        {
            SetErrorProviderSteuerwertEingabe();
            controller.EingabeNachVerkehrswertUebernehmen(txtSteuerwert.Text, txtVerkehrswert.Text);
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }

        /// <summary>
        /// Löst die Validated Methode vom Torderel Feld Verkehrswert aus
        /// </summary>
        private void TxtVerkehrswertValidated(object sender, EventArgs e)
        {
            SetErrorProviderVerkehrswert();
            SetWarningProviderVerkehrswertKleinerSteuerwert();
        }
        #endregion
        #region Event Handling
        /// <summary>
        /// Behandelt den empfangenem Event RefreshBindingLists
        /// </summary>
        [Torderel.Framework.EventModel.EventSubscription("topic://DORVAFEN.Event.RefreshBindingLists", Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void OnRefreshBindingLists(object sender, System.EventArgs e)
        {
            try
            {
                SetGridSchuldenBindingSource();
                ConfigureGridAndKoerperlGegenstaende.ConfigureAndKoerperlGegenstaendeGridSchuldenSpaltenLayout(gridSchulden);
            }
            catch (Exception ex)
            {
                Torderel.DORVAFEN.Basis.DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
                throw;
            }
        }

        /// <summary>
        /// Behandelt das Event nach der Änderung der Werte aus der Watchlist
        /// Die Änderungen der Werte vom Verkehrswert durch die Anpassung der BWG Standwerte müssen im Grid aktualisiert werden
        /// </summary>
        private void ControllerPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            gridSchulden.Refresh();
            FireRefreshGridAllgemein();
        }

        /// <summary>
        /// Bestätigt eine Änderung gegenüber verbundenen Objekten
        /// </summary>
        [Torderel.Framework.EventModel.EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", Torderel.Framework.EventModel.PublicationScope.Global)]
        public event EventHandler RefreshGridAllgemein;
        /// <summary>
        /// Löst den Event RefreshGridAllgemein aus
        /// </summary>
        private void FireRefreshGridAllgemein()
        {
            EventHandler handler = RefreshGridAllgemein;
            if (handler != null)
            {
                handler(this, null);
            }
        }
        #endregion
        #region Grid Schulden - Buttons
        /// <summary>
        /// Fügt eine neue Schulden Zeile bei einem Klick auf dem Button Neu ein
        /// </summary>
        private void BtnNeuClick(object sender, EventArgs e)
        {
            if (ValidatedSchulden() == Basis.Definitions.DORVAFENValidationResult.Valid)
            {
                controller.NeueSchuldenZeileEinfuegen();
                SetSchuldenActiveRow();
            }
            txtBezeichnungSchuld.Focus();
        }

        /// <summary>
        /// Duplizierung einer Schulden Zeile bei einem Klick auf dem Button Duplizieren
        /// </summary>
        private void BtnDuplizierenClick(object sender, EventArgs e)
        {
            if (ValidatedSchulden() == Basis.Definitions.DORVAFENValidationResult.Valid)
            {
                controller.Duplizieren();
                SetSchuldenActiveRow();
            }
        }

        /// <summary>
        /// Löscht eine Schulden Zeile bei einem Klick auf dem Button Löschen
        /// </summary>
        private void BtnLoeschenClick(object sender, EventArgs e)
        {
            int visibleIndexRows = gridSchulden.ActiveRow.VisibleIndex;
            controller.ZeileLoeschen();
            SetSchuldenActiveRowAfterDelete(visibleIndexRows);
            SetSchuldenErrorProviderMessages(true);
        }

        /// <summary>
        /// Validiert die ausgewählte Schulden Zeile
        /// </summary>
        private Basis.Definitions.DORVAFENValidationResult ValidatedSchulden()
        {
            if (controller.SelectedSchuldenZeile != null)
            {
                Basis.Definitions.DORVAFENValidationResult validationResult = controller.SchuldenIsValid();
                if (validationResult == Basis.Definitions.DORVAFENValidationResult.HasErrors)
                {
                    SetSchuldenErrorProviderMessages();
                    return Basis.Definitions.DORVAFENValidationResult.HasErrors;
                }
            }
            return Basis.Definitions.DORVAFENValidationResult.Valid;
        }
        #endregion
        #region Schulden - ErrorProvider
        /// <summary>
        /// Setzt die Fehlermeldungen für die Felder Bezeichnung bezogen auf die Schulden
        /// </summary>
        private void SetSchuldenErrorProviderMessages(bool empty = false)
        {
            SetSchuldenErrorProviderBezeichnung(empty);
            SetSchuldenErrorProviderNennwertSchuld(empty);
        }

        /// <summary>
        /// Setzt Fehlermeldungen für das Mussfeld Bezeichnung bezogen auf die Schulden
        /// </summary>
        private void SetSchuldenErrorProviderBezeichnung(bool clear = false)
        {
            controller.RefreshSchuldenErrorProviderMessages(clear);
            errorProvider.SetError(txtBezeichnungSchuld, controller.BezeichnungSchuldError);
        }

        /// <summary>
        /// Setzt Fehlermeldungen für das Mussfeld Nennwert bezogen auf die Schulden
        /// </summary>
        private void SetSchuldenErrorProviderNennwertSchuld(bool clear = false)
        {
            controller.RefreshSchuldenErrorProviderMessages(clear);
            errorProvider.SetError(txtNennwertSchuld, controller.VerkehrswertSchuldError);
        }

        /// <summary>
        /// Setzt die Fehlermeldungen zurück
        /// </summary>
        [Torderel.Framework.EventModel.EventSubscription("topic://DORVAFEN.Event.RefreshSchuldenErrors", Torderel.Framework.EventModel.ThreadOption.UserInterface)]
        public void RefreshSchuldenErrors(object sender, System.EventArgs e)
        {
            SetSchuldenErrorProviderMessages();
        }
        #endregion
        #region Grid Schulden - Ereignisse
        /// <summary>
        /// Validiert die ausgewählte Schulden Zeile, bevor man eine andere Zeile auswählt
        /// </summary>
        private void GridSchuldenSelectionChanging(object sender, Torderel.Framework.Windows.Controls.SelectionChangingEventArgs e)
        {
            e.Cancel = (ValidatedSchulden() == Basis.Definitions.DORVAFENValidationResult.HasErrors);
        }

        /// <summary>
        /// Behandelt das Event nach einer Änderung der Schulden Zeile
        /// </summary>
        private void GridSchuldenSelectionChanged(object sender, Torderel.Framework.Windows.Controls.SelectionChangedEventArgs e)
        {
            if ((e != null) && (controller != null) && (e.Selection != null) && (e.Selection.Rows != null) && (e.Selection.Rows.Count > 0))
            {
                SetSchuldenErrorProviderMessages(true);
                controller.SelectedSchuldenZeile = ((Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeSchuldenZeile)e.Selection.Rows[0].BindedObject);
            }
        }

        /// <summary>
        /// Behandelt das Event bei der Änderung der Schulden Liste
        /// </summary>
        private void GridSchuldenDataSourceChanged(object sender, System.EventArgs e)
        {
            if ((gridSchulden != null) && (gridSchulden.VisibleRowCount == 0))
            {
                controller.SelectedSchuldenZeile = null;
            }
        }
        #endregion
        #region Grid Schulden - Sonstiges
        /// <summary>
        /// Löst die Validated Methode vom Torderel Feld SchuldenBezeichnung aus
        /// </summary>
        private void TxtBezeichnungSchuldValidated(object sender, EventArgs e)
        {
            SetSchuldenErrorProviderBezeichnung();
        }

        /// <summary>
        /// Löst die Validated Methode vom Torderel Feld SchuldenNennwert aus
        /// </summary>
        private void TxtVerkehrswertSchuldValidated(object sender, EventArgs e)
        {
            SetSchuldenErrorProviderNennwertSchuld();
        }

        /// <summary>
        /// Setzt die aktive Schulden Zeile
        /// </summary>
        private void SetSchuldenActiveRow()
        {
            int listIndex = controller.GetSchuldenListe().Count - 1;
            Torderel.Framework.Windows.Controls.GridRow row = gridSchulden.GetRowWithListIndex(listIndex);
            gridSchulden.ActiveRow = row;
        }

        /// <summary>
        /// Setzt die aktive Schulden Zeile nach dem Löschen einer Zeile
        /// </summary>
        /// <param name="visibleIndexDeletedRow"></param>
        private void SetSchuldenActiveRowAfterDelete(int visibleIndexDeletedRow)
        {
            int newActiveVisibleIndex = visibleIndexDeletedRow - 1;
            if (newActiveVisibleIndex < 0 && gridSchulden.GetRows().Count > 0)
            {
                Torderel.Framework.Windows.Controls.GridRow row = gridSchulden.GetRowAtVisibleIndex(newActiveVisibleIndex + 1);
                controller.SelectedSchuldenZeile = ((Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeSchuldenZeile)row.BindedObject);
                gridSchulden.ActiveRow = row;
            }
            else if(newActiveVisibleIndex <= gridSchulden.GetRows().Count && gridSchulden.GetRows().Count > 0)
            {
                Torderel.Framework.Windows.Controls.GridRow row = gridSchulden.GetRowAtVisibleIndex(newActiveVisibleIndex);
                controller.SelectedSchuldenZeile = ((Torderel.DORVAFEN.EFAndKoerperlGegenstaende.EFAndKoerperlGegenstaendeSchuldenZeile)row.BindedObject);
                gridSchulden.ActiveRow = row;
            }
        }
        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            controller.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.ControllerPropertyChanged);
        }
        #endregion
        #region Component Designer generated code
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bindingSourceEFAndKoerperlGegenstaendeErfassung;
        private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerbefreitMit;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerkehrswert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbArtDesGegenstands;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbArtDesGegenstands;
        private Torderel.Framework.Windows.Controls.ExtendedComboBox cbSteuerbefreitMit;
        private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.ErrorProvider warningProvider;
        private System.Windows.Forms.ErrorProvider infoProvider1;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
        private Torderel.Framework.Windows.Controls.ExtendedGroupBox gpSchulden;
        private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpSchulden;
        private Torderel.Framework.Windows.Controls.ExtendedGrid gridSchulden;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnDuplizieren;
        private System.Windows.Forms.Button btnLoeschen;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeschreibungSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnungSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbGlaeubiger;
        private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwertSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnungSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBeschreibungSchuld;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGlaeubiger;
        private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwertSchuld;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFAndKoerperlGegenstaendeErfassungView));
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFAndKoerperlGegenstaendeErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.cbSteuerbefreitMit = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.cbArtDesGegenstands = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnDuplizieren = new System.Windows.Forms.Button();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.txtBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBeschreibungSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtNennwertSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gpSchulden = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.lbSteuerbefreitMit = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbArtDesGegenstands = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.tlpSchulden = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gridSchulden = new Torderel.Framework.Windows.Controls.ExtendedGrid();
            this.lbBeschreibungSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNennwertSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAndKoerperlGegenstaendeErfassung)).BeginInit();
            this.tlpMain.SuspendLayout();
            this.tlpSchulden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).BeginInit();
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
            // txtVerkehrswert
            // 
            this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // bindingSourceEFAndKoerperlGegenstaendeErfassung
            // 
            this.bindingSourceEFAndKoerperlGegenstaendeErfassung.DataSource = typeof(EFAndKoerperlGegenstaendeErfassungController);
            // 
            // txtSteuerwert
            // 
            this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
            this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
            this.txtSteuerwert.Name = "txtSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
            this.txtSteuerwert.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 7);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // cbSteuerbefreitMit
            // 
            this.cbSteuerbefreitMit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.cbSteuerbefreitMit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "SteuerbefreitMit", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSteuerbefreitMit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "SteuerbefreitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbSteuerbefreitMit.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "SteuerbefreitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.cbSteuerbefreitMit, "cbSteuerbefreitMit");
            this.cbSteuerbefreitMit.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbSteuerbefreitMit.Name = "cbSteuerbefreitMit";
            this.markerProvider1.SetNoteLinkText(this.cbSteuerbefreitMit, "");
            this.markerProvider1.SetNoteText(this.cbSteuerbefreitMit, "");
            // 
            // cbArtDesGegenstands
            // 
            this.cbArtDesGegenstands.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.cbArtDesGegenstands, 7);
            this.cbArtDesGegenstands.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "ArtDesGegenstands", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbArtDesGegenstands.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "ArtDesGegenstands", true));
            resources.ApplyResources(this.cbArtDesGegenstands, "cbArtDesGegenstands");
            this.cbArtDesGegenstands.DropDownStyle = Torderel.Framework.Windows.Controls.ExtendedComboBox.ExtendedComboBoxStyle.DropDownList;
            this.cbArtDesGegenstands.Name = "cbArtDesGegenstands";
            this.markerProvider1.SetNoteLinkText(this.cbArtDesGegenstands, "");
            this.markerProvider1.SetNoteText(this.cbArtDesGegenstands, "");
            // 
            // btnNeu
            // 
            resources.ApplyResources(this.btnNeu, "btnNeu");
            this.btnNeu.Name = "btnNeu";
            this.markerProvider1.SetNoteLinkText(this.btnNeu, "");
            this.markerProvider1.SetNoteText(this.btnNeu, "");
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.BtnNeuClick);
            // 
            // btnDuplizieren
            // 
            this.btnDuplizieren.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "BtnDuplizierenSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnDuplizieren, "btnDuplizieren");
            this.btnDuplizieren.Name = "btnDuplizieren";
            this.markerProvider1.SetNoteLinkText(this.btnDuplizieren, "");
            this.markerProvider1.SetNoteText(this.btnDuplizieren, "");
            this.btnDuplizieren.UseVisualStyleBackColor = true;
            this.btnDuplizieren.Click += new System.EventHandler(this.BtnDuplizierenClick);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "BtnLoeschenSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
            this.btnLoeschen.Name = "btnLoeschen";
            this.markerProvider1.SetNoteLinkText(this.btnLoeschen, "");
            this.markerProvider1.SetNoteText(this.btnLoeschen, "");
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.BtnLoeschenClick);
            // 
            // txtBezeichnungSchuld
            // 
            this.txtBezeichnungSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBezeichnungSchuld, 9);
            this.txtBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "BezeichnungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "TxtBezeichnungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnungSchuld, "txtBezeichnungSchuld");
            this.markerProvider1.SetMandatory(this.txtBezeichnungSchuld, true);
            this.txtBezeichnungSchuld.Name = "txtBezeichnungSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnungSchuld, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnungSchuld, "");
            this.txtBezeichnungSchuld.Validated += new System.EventHandler(this.TxtBezeichnungSchuldValidated);
            // 
            // txtBeschreibungSchuld
            // 
            this.txtBeschreibungSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtBeschreibungSchuld, 9);
            this.txtBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "BeschreibungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "TxtBeschreibungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBeschreibungSchuld, "txtBeschreibungSchuld");
            this.txtBeschreibungSchuld.Name = "txtBeschreibungSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtBeschreibungSchuld, "");
            this.markerProvider1.SetNoteText(this.txtBeschreibungSchuld, "");
            // 
            // txtGlaeubiger
            // 
            this.txtGlaeubiger.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.tlpMain.SetColumnSpan(this.txtGlaeubiger, 9);
            this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "GlaeubigerSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "TxtGlaeubigerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtGlaeubiger, "txtGlaeubiger");
            this.txtGlaeubiger.Name = "txtGlaeubiger";
            this.markerProvider1.SetNoteLinkText(this.txtGlaeubiger, "");
            this.markerProvider1.SetNoteText(this.txtGlaeubiger, "");
            // 
            // txtNennwertSchuld
            // 
            this.txtNennwertSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Left;
            this.txtNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "VerkehrswertSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "TxtVerkehrswertSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtNennwertSchuld, "txtNennwertSchuld");
            this.markerProvider1.SetMandatory(this.txtNennwertSchuld, true);
            this.txtNennwertSchuld.Name = "txtNennwertSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtNennwertSchuld, "");
            this.markerProvider1.SetNoteText(this.txtNennwertSchuld, "");
            this.txtNennwertSchuld.Validated += new System.EventHandler(this.TxtVerkehrswertSchuldValidated);
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlpMain.Controls.Add(this.gpSchulden, 2, 8);
            this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 2, 4);
            this.tlpMain.Controls.Add(this.gbAllgemein, 2, 1);
            this.tlpMain.Controls.Add(this.cbSteuerbefreitMit, 4, 7);
            this.tlpMain.Controls.Add(this.cbArtDesGegenstands, 4, 3);
            this.tlpMain.Controls.Add(this.txtVerkehrswert, 4, 6);
            this.tlpMain.Controls.Add(this.txtSteuerwert, 4, 5);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 4, 2);
            this.tlpMain.Controls.Add(this.lbSteuerbefreitMit, 2, 7);
            this.tlpMain.Controls.Add(this.lbVerkehrswert, 2, 6);
            this.tlpMain.Controls.Add(this.lbSteuerwert, 2, 5);
            this.tlpMain.Controls.Add(this.lbArtDesGegenstands, 2, 3);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 2, 2);
            this.tlpMain.Controls.Add(this.tlpSchulden, 2, 9);
            this.tlpMain.Controls.Add(this.lbBeschreibungSchuld, 2, 11);
            this.tlpMain.Controls.Add(this.lbBezeichnungSchuld, 2, 10);
            this.tlpMain.Controls.Add(this.lbGlaeubiger, 2, 12);
            this.tlpMain.Controls.Add(this.lbNennwertSchuld, 2, 13);
            this.tlpMain.Controls.Add(this.txtBezeichnungSchuld, 4, 10);
            this.tlpMain.Controls.Add(this.txtBeschreibungSchuld, 4, 11);
            this.tlpMain.Controls.Add(this.txtGlaeubiger, 4, 12);
            this.tlpMain.Controls.Add(this.txtNennwertSchuld, 4, 13);
            this.tlpMain.Name = "tlpMain";
            // 
            // gpSchulden
            // 
            this.tlpMain.SetColumnSpan(this.gpSchulden, 11);
            resources.ApplyResources(this.gpSchulden, "gpSchulden");
            this.gpSchulden.Name = "gpSchulden";
            // 
            // gbBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 10);
            resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
            this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
            // 
            // gbAllgemein
            // 
            this.tlpMain.SetColumnSpan(this.gbAllgemein, 9);
            resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
            this.gbAllgemein.Name = "gbAllgemein";
            // 
            // lbSteuerbefreitMit
            // 
            this.lbSteuerbefreitMit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "SteuerbefreitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbSteuerbefreitMit.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "SteuerbefreitEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbSteuerbefreitMit, "lbSteuerbefreitMit");
            this.lbSteuerbefreitMit.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbSteuerbefreitMit.Name = "lbSteuerbefreitMit";
            // 
            // lbVerkehrswert
            // 
            resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
            this.lbVerkehrswert.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbVerkehrswert.Name = "lbVerkehrswert";
            // 
            // lbSteuerwert
            // 
            resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
            this.lbSteuerwert.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbSteuerwert.Name = "lbSteuerwert";
            // 
            // lbArtDesGegenstands
            // 
            resources.ApplyResources(this.lbArtDesGegenstands, "lbArtDesGegenstands");
            this.lbArtDesGegenstands.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbArtDesGegenstands.Name = "lbArtDesGegenstands";
            // 
            // lbBezeichnung
            // 
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            this.lbBezeichnung.Name = "lbBezeichnung";
            // 
            // tlpSchulden
            // 
            resources.ApplyResources(this.tlpSchulden, "tlpSchulden");
            this.tlpMain.SetColumnSpan(this.tlpSchulden, 11);
            this.tlpSchulden.Controls.Add(this.gridSchulden, 0, 0);
            this.tlpSchulden.Controls.Add(this.btnNeu, 2, 0);
            this.tlpSchulden.Controls.Add(this.btnDuplizieren, 2, 2);
            this.tlpSchulden.Controls.Add(this.btnLoeschen, 2, 4);
            this.tlpSchulden.Name = "tlpSchulden";
            // 
            // gridSchulden
            // 
            this.gridSchulden.ActiveCell = null;
            this.gridSchulden.ActiveRow = null;
            this.gridSchulden.AlphaNumericComparisonMode = Torderel.Framework.Windows.Controls.AlphaNumericComparisonMode.Default;
            this.gridSchulden.BodyContextMenuKey = null;
            this.gridSchulden.CalcFrequency = Torderel.Framework.Windows.Controls.CalcFrequency.Asynchronous;
            this.gridSchulden.CommandBarHost = null;
            this.gridSchulden.DefaultSettings = null;
            this.gridSchulden.DefaultSettingsContextKey = null;
            this.gridSchulden.DeferredCalculationsEnabled = false;
            resources.ApplyResources(this.gridSchulden, "gridSchulden");
            this.gridSchulden.GotoSearchStrategy = null;
            this.gridSchulden.GridSettingsChanged = false;
            this.gridSchulden.GroupByRowContextMenuKey = null;
            this.gridSchulden.HeaderContextMenuKey = null;
            this.gridSchulden.InputDataPrompt = "Bitte geben Sie ein Filterkriterium ein.";
            this.gridSchulden.Key = null;
            this.gridSchulden.Name = "gridSchulden";
            this.gridSchulden.NoDataPrompt = "Keine Daten vorhanden";
            this.gridSchulden.OwnerWorkItem = null;
            this.gridSchulden.PrintTorderelIcon = false;
            this.gridSchulden.PrintFooter = false;
            this.gridSchulden.PrintHeader = false;
            this.gridSchulden.PrintOrientationLandscape = false;
            this.gridSchulden.ResetColumnCaption = true;
            this.tlpSchulden.SetRowSpan(this.gridSchulden, 6);
            this.gridSchulden.SelectedValue = null;
            this.gridSchulden.SimpleSearchProvider = null;
            this.gridSchulden.UniversalLayoutGridSettings = null;
            this.gridSchulden.UniversalLayoutGridSettingsContext = null;
            this.gridSchulden.UseCalcManager = false;
            this.gridSchulden.UseDefaultColors = true;
            this.gridSchulden.ValueMember = null;
            this.gridSchulden.DataSourceChanged += new System.EventHandler(this.GridSchuldenDataSourceChanged);
            // 
            // lbBeschreibungSchuld
            // 
            this.lbBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "LbBeschreibungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbBeschreibungSchuld.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            resources.ApplyResources(this.lbBeschreibungSchuld, "lbBeschreibungSchuld");
            this.lbBeschreibungSchuld.Name = "lbBeschreibungSchuld";
            this.lbBeschreibungSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbBezeichnungSchuld
            // 
            this.lbBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "LbBezeichnungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbBezeichnungSchuld.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            resources.ApplyResources(this.lbBezeichnungSchuld, "lbBezeichnungSchuld");
            this.lbBezeichnungSchuld.Name = "lbBezeichnungSchuld";
            this.lbBezeichnungSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbGlaeubiger
            // 
            this.lbGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "LbGlaeubigerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbGlaeubiger.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            resources.ApplyResources(this.lbGlaeubiger, "lbGlaeubiger");
            this.lbGlaeubiger.Name = "lbGlaeubiger";
            this.lbGlaeubiger.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbNennwertSchuld
            // 
            this.lbNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFAndKoerperlGegenstaendeErfassung, "LbVerkehrswertSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lbNennwertSchuld.ForeColor = System.Drawing.Color.FromArgb(15, 15, 15);
            resources.ApplyResources(this.lbNennwertSchuld, "lbNennwertSchuld");
            this.lbNennwertSchuld.Name = "lbNennwertSchuld";
            this.lbNennwertSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // warningProvider
            // 
            this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.warningProvider.ContainerControl = this;
            resources.ApplyResources(this.warningProvider, "warningProvider");
            // 
            // infoProvider1
            // 
            this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.infoProvider1.ContainerControl = this;
            resources.ApplyResources(this.infoProvider1, "infoProvider1");
            // 
            // EFAndKoerperlGegenstaendeErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFAndKoerperlGegenstaendeErfassungView";
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFAndKoerperlGegenstaendeErfassung)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpSchulden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
#pragma warning restore 1591
