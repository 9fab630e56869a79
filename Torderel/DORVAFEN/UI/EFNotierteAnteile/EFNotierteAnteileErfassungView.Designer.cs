namespace Torderel.DORVAFEN.UI.EFNotierteAnteile
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	using Torderel.Framework.EventModel;
	using Torderel.Framework.PresentationModel.SmartParts;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.Windows.Controls;
	using Torderel.Framework.Windows.Forms;

	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.EFNotierteAnteile;

	[SmartPart("DORVAFEN.Type.EFNotierteAnteileErfassungView")]
	public class EFNotierteAnteileErfassungView : EFViews, ISmartPartInfoProvider {

		#region Controller props

		private EFNotierteAnteileErfassungController controller;

		/// <summary>Returns <see cref="Torderel.DORVAFEN.EFNotierteAnteile.EFNotierteAnteileErfassungController"/></summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public EFNotierteAnteileErfassungController Controller {
			get {
				return this.controller;
			}
			set {
				this.controller = value;
			}
		}

		#endregion Controller props

		/// <summary>
		/// This constructor is used by the SmartPartPresenter
		/// </summary>
		[InjectionConstructor]
		public EFNotierteAnteileErfassungView() : base() {
			this.InitializeComponent();
		}

		#region ISmartPartInfoProvider Members
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType) {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }
        #endregion

		public event EventHandler RefreshSmartPartInfo;

		private void FireRefreshSmartPartInfo() {
			EventHandler handler = RefreshSmartPartInfo;
			if (handler != null) {
				handler(this, EventArgs.Empty);
			}
		}

		#region Overrides OnLoad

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

		#region Onload-Helper

		private void SetControllerAsBindingSource()
		{
			this.bindingSourceEFNotierteAnteileErfassung.DataSource = this.controller;	
		}

		private void SetControllerEvents() {
			controller.PropertyChanged += new PropertyChangedEventHandler(ControllerPropertyChanged);
		}

		private void SetGridSchuldenBindingSource()
		{
			gridSchulden.DataSource = controller.GetSchuldenListe();
		}

		private void SetGridSchuldenEvents()
		{
			gridSchulden.SelectionChanging += new EventHandler<SelectionChangingEventArgs>(GridSchuldenSelectionChanging);
			gridSchulden.SelectionChanged += new EventHandler<SelectionChangedEventArgs>(GridSchuldenSelectionChanged);
		}

		private void SetOwnerWorkItemForControls() {

			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);

			this.rbArtLandNotierteAnteile.DataBindings.Add(new Binding("SelectedValue", this.bindingSourceEFNotierteAnteileErfassung, "ArtLandNotierteAnteile", false, DataSourceUpdateMode.OnPropertyChanged));
		}

		private void SetOwnerWorkItemForGridSchulden()
		{
			gridSchulden.OwnerWorkItem = controller.WorkItem;
		}

		private void SetErrorProviderAlignmentForControls() {

			HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);

			this.warningProvider.SetIconAlignment(this.txtVerkehrswert, ErrorIconAlignment.TopLeft);
		}

		private void SetControlToFocus() {
			this.ControlToFocus = this.txtBezeichnung;
		}

		#endregion Onload-Helper

		#endregion Overrides OnLoad

		#region Error- und Warning-Provider

		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e) {
			SetErrorWarningInfoProviderMessages();
		}

		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e) {
			SetErrorWarningInfoProviderMessages(empty: true);
		}

		private void SetErrorWarningInfoProviderMessages(bool empty = false) {
			SetErrorProviderBezeichnung(empty);
			SetErrorProviderSteuerwertEingabe(empty);
			SetErrorProviderVerkehrswert(empty);
			SetErrorProviderAnzahl(empty);
			SetErrorProviderBoersenkursNennwert(empty);

			SetWarningProviderVerkehrswertKleinerSteuerwert();
		}

		private void SetErrorProviderBezeichnung(bool clear = false) {
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtBezeichnung, controller.BezeichnungError);
		}

		private void SetErrorProviderSteuerwertEingabe(bool clear = false) {
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtSteuerwert, controller.SteuerwertError);
		}

		private void SetErrorProviderVerkehrswert(bool clear = false) {
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertError);
		}

		private void SetErrorProviderAnzahl(bool clear = false) {
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtAnzahl, controller.AnzahlError);
		}

		private void SetErrorProviderBoersenkursNennwert(bool clear = false) {
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtBoersenkursNennwert, controller.BoersenkursNennwertError);
		}

		private void SetWarningProviderVerkehrswertKleinerSteuerwert() {
			warningProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertSteuerwertWarning);
		}

		#endregion Error- und Warning-Provider

		#region Control-Events

		private void TxtBezeichnungValidated(object sender, EventArgs e) {
			SetErrorProviderBezeichnung();
		}

		private void TxtSteuerwertValidated(object sender, EventArgs e) {
			SetErrorProviderSteuerwertEingabe();

			controller.EingabeNachVerkehrswertUebernehmen(this.txtSteuerwert.Text, this.txtVerkehrswert.Text);
		}

		private void TxtVerkehrswertValidated(object sender, EventArgs e) {
			SetErrorProviderVerkehrswert();
		}

		private void TxtAnzahlValidated(object sender, EventArgs e) {
			SetErrorProviderAnzahl();
		}

		private void TxtBoersenkursNennwertValidated(object sender, EventArgs e) {
			SetErrorProviderBoersenkursNennwert();
		}

		private void ChkIsErmittlungNachBewGValidated(object sender, EventArgs e) {
			SetErrorProviderSteuerwertEingabe(clear: true);
			SetErrorProviderAnzahl(clear: true);
			SetErrorProviderBoersenkursNennwert(clear: true);
		}

		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e) {

			gridSchulden.Refresh();

			FireRefreshGridAllgemein();
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;

		private void FireRefreshGridAllgemein() {
			EventHandler handler = this.RefreshGridAllgemein;
			if (handler != null) {
				handler(this, null);
			}
		}

		#endregion Control-Events

		#region Grid Schulden und Buttons

		private void BtnNeuClick(object sender, EventArgs e) {

			if (ValidatedSchulden() == DORVAFENValidationResult.Valid) {
				controller.NeueSchuldenZeileEinfuegen();
				SetSchuldenActiveRow();				
			}

			this.txtBezeichnungSchuld.Focus();
		}

		private void BtnDuplizierenClick(object sender, EventArgs e) {

			if (ValidatedSchulden() == DORVAFENValidationResult.Valid) {
				controller.Duplizieren();
				SetSchuldenActiveRow();
			}
		}

		private void BtnLoeschenClick(object sender, EventArgs e) {

			int visibleIndex = this.gridSchulden.ActiveRow.VisibleIndex;

			controller.ZeileLoeschen();

			SetSchuldenActiveRowAfterDelete(visibleIndex);
			SetSchuldenErrorProviderMessages(empty: true);
		}

		private DORVAFENValidationResult ValidatedSchulden() {

			if (controller.SelectedSchuldenZeile == null) {
				return DORVAFENValidationResult.Valid;
			}
			else {
				DORVAFENValidationResult result = controller.SchuldenIsValid();

				if (result == DORVAFENValidationResult.HasErrors) {
					SetSchuldenErrorProviderMessages();
					return DORVAFENValidationResult.HasErrors;
				}
			}

			return DORVAFENValidationResult.Valid;
		}

		private void SetSchuldenErrorProviderMessages(bool empty = false) {
			SetSchuldenErrorProviderBezeichnung(empty);
			SetSchuldenErrorProviderNennwertSchuld(empty);
		}
		
		private void SetSchuldenErrorProviderBezeichnung(bool clear = false) {
			controller.RefreshSchuldenErrorProviderMessages(clear);
			this.errorProvider.SetError(this.txtBezeichnungSchuld, controller.BezeichnungSchuldError);
		}

		private void SetSchuldenErrorProviderNennwertSchuld(bool clear = false) {
			controller.RefreshSchuldenErrorProviderMessages(clear);
			this.errorProvider.SetError(this.txtNennwertSchuld, controller.VerkehrswertSchuldError);
		}

		[EventSubscription("topic://DORVAFEN.Event.RefreshSchuldenErrors", ThreadOption.UserInterface)]
		public void RefreshSchuldenErrors(object sender, EventArgs e) {
			SetSchuldenErrorProviderMessages();
		}

		[EventSubscription("topic://DORVAFEN.Event.RefreshBindingLists", ThreadOption.UserInterface)]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		public void OnRefreshBindingLists(object sender, EventArgs e) {
			try
			{
				SetGridSchuldenBindingSource();
				ConfigureGridNotierteAnteile.ConfigureNotierteAnteileGridSchuldenSpaltenLayout(this.gridSchulden);
			}
			catch (System.Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		private void GridSchuldenSelectionChanging(object sender, SelectionChangingEventArgs e) {
			e.Cancel = ValidatedSchulden() == DORVAFENValidationResult.HasErrors;
		}

		private void GridSchuldenSelectionChanged(object sender, SelectionChangedEventArgs e) {

			if (e != null && controller != null && e.Selection != null && e.Selection.Rows != null
				&& e.Selection.Rows.Count > 0) {

				SetSchuldenErrorProviderMessages(empty: true);
				controller.SelectedSchuldenZeile = (EFNotierteAnteileSchuldenZeile)e.Selection.Rows[0].BindedObject;
			}
		}

		private void GridSchuldenDataSourceChanged(object sender, EventArgs e) {
			if (gridSchulden != null && (gridSchulden.VisibleRowCount == 0)) {
				controller.SelectedSchuldenZeile = null;
			}
		}

		private void TxtBezeichnungSchuldValidated(object sender, EventArgs e) {
			SetSchuldenErrorProviderBezeichnung();
		}

		private void TxtVerkehrswertSchuldValidated(object sender, EventArgs e) {
			SetSchuldenErrorProviderNennwertSchuld();
		}

		private void InitGridSchuldenContextMenu() {
			this.gridSchulden.BodyContextMenuKey = this.gridSchulden.HeaderContextMenuKey;
		}

		private void SetSchuldenActiveRow() {
			//Die letzte Zeile wird immer aktiv gesetzt, da nur neue Zeilen ggf. dupliziert werden.
			GridRow row = this.gridSchulden.GetRowWithListIndex(controller.GetSchuldenListe().Count - 1);
			this.gridSchulden.ActiveRow = row;
		}

		private void SetSchuldenActiveRowAfterDelete(int visibleIndexDeletedRow) {
			//Aktive Zeile entspricht der vorhergehenden Zeile.
			int visibleIndex = visibleIndexDeletedRow - 1;

			if (visibleIndex < 0 && this.gridSchulden.GetRows().Count > 0) {

				GridRow targetRow = this.gridSchulden.GetRowAtVisibleIndex(visibleIndex + 1);

				controller.SelectedSchuldenZeile = (EFNotierteAnteileSchuldenZeile)targetRow.BindedObject;
				this.gridSchulden.ActiveRow = targetRow;
			}
			else if (visibleIndex <= this.gridSchulden.GetRows().Count && this.gridSchulden.GetRows().Count > 0) {

				GridRow targetRow = this.gridSchulden.GetRowAtVisibleIndex(visibleIndex);

				controller.SelectedSchuldenZeile = (EFNotierteAnteileSchuldenZeile)targetRow.BindedObject;
				this.gridSchulden.ActiveRow = targetRow;
			}
		}

		#endregion Grid Schulden

		/// <summary>
		/// Release resources being used.
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose( bool disposing ) {

			if( disposing && components != null) {
				components.Dispose();
			}

			base.Dispose( disposing );

			controller.PropertyChanged -= new PropertyChangedEventHandler(ControllerPropertyChanged);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFNotierteAnteileErfassungView));
            this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
            this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
            this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
            this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.bindingSourceEFNotierteAnteileErfassung = new System.Windows.Forms.BindingSource(this.components);
            this.txtSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtAnzahl = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBoersenkursNennwert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtPaketzuschlag = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.btnNeu = new System.Windows.Forms.Button();
            this.btnDuplizieren = new System.Windows.Forms.Button();
            this.btnLoschen = new System.Windows.Forms.Button();
            this.txtBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBeschreibungSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtNennwertSchuld = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
            this.extendedOptionSet1 = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gpBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gpAllgemeineAngaben = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.gpSchulden = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
            this.rbArtLandNotierteAnteile = new Torderel.Framework.Windows.Controls.ExtendedOptionSet();
            this.lbBeguenstigtNach13b = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbAusgabeortDerAnteile = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbSteuerwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.chkIsBeguenstigtNach13b = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.tlpSchulden = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
            this.gridSchulden = new Torderel.Framework.Windows.Controls.ExtendedGrid();
            this.lbBezeichnungSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBeschreibungSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbGlaeubiger = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbNennwertSchuld = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.chkIsErmittlungNachBewG = new Torderel.Framework.Windows.Controls.ExtendedCheckBox();
            this.lbAnzahl = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbBoersenkursNennwert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbPaketzuschlag = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbMultiplikatorzeichen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbPluszeichen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.lbProzentzeichen = new Torderel.Framework.Windows.Controls.ExtendedLabel();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFNotierteAnteileErfassung)).BeginInit();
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
            this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // 
            // txtVerkehrswert
            // 
            this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
            this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
            this.txtVerkehrswert.Name = "txtVerkehrswert";
            this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
            this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
            this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
            // 
            // bindingSourceEFNotierteAnteileErfassung
            // 
            this.bindingSourceEFNotierteAnteileErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFNotierteAnteile.EFNotierteAnteileErfassungController);
            // 
            // txtSteuerwert
            // 
            this.txtSteuerwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtSteuerwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtSteuerwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtSteuerwert, "txtSteuerwert");
            this.markerProvider1.SetMandatory(this.txtSteuerwert, true);
            this.txtSteuerwert.Name = "txtSteuerwert";
            this.markerProvider1.SetNoteLinkText(this.txtSteuerwert, "");
            this.markerProvider1.SetNoteText(this.txtSteuerwert, "");
            this.txtSteuerwert.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
            // 
            // txtAnzahl
            // 
            this.txtAnzahl.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "Anzahl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtAnzahlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtAnzahl, "txtAnzahl");
            this.markerProvider1.SetMandatory(this.txtAnzahl, true);
            this.txtAnzahl.Name = "txtAnzahl";
            this.markerProvider1.SetNoteLinkText(this.txtAnzahl, "");
            this.markerProvider1.SetNoteText(this.txtAnzahl, "");
            this.txtAnzahl.Validated += new System.EventHandler(this.TxtAnzahlValidated);
            // 
            // txtBoersenkursNennwert
            // 
            this.txtBoersenkursNennwert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtBoersenkursNennwert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "BoersenkursNennwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N4"));
            this.txtBoersenkursNennwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtBoersenkursNennwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBoersenkursNennwert, "txtBoersenkursNennwert");
            this.markerProvider1.SetMandatory(this.txtBoersenkursNennwert, true);
            this.txtBoersenkursNennwert.Name = "txtBoersenkursNennwert";
            this.markerProvider1.SetNoteLinkText(this.txtBoersenkursNennwert, "");
            this.markerProvider1.SetNoteText(this.txtBoersenkursNennwert, "");
            this.txtBoersenkursNennwert.Validated += new System.EventHandler(this.TxtBoersenkursNennwertValidated);
            // 
            // txtPaketzuschlag
            // 
            this.txtPaketzuschlag.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtPaketzuschlag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "Paketzuschlag", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N2"));
            this.txtPaketzuschlag.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtPaketzuschlagEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtPaketzuschlag, "txtPaketzuschlag");
            this.txtPaketzuschlag.Name = "txtPaketzuschlag";
            this.markerProvider1.SetNoteLinkText(this.txtPaketzuschlag, "");
            this.markerProvider1.SetNoteText(this.txtPaketzuschlag, "");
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
            this.btnDuplizieren.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "BtnDuplizierenSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnDuplizieren, "btnDuplizieren");
            this.btnDuplizieren.Name = "btnDuplizieren";
            this.markerProvider1.SetNoteLinkText(this.btnDuplizieren, "");
            this.markerProvider1.SetNoteText(this.btnDuplizieren, "");
            this.btnDuplizieren.UseVisualStyleBackColor = true;
            this.btnDuplizieren.Click += new System.EventHandler(this.BtnDuplizierenClick);
            // 
            // btnLoschen
            // 
            this.btnLoschen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "BtnLoeschenSchuldEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.btnLoschen, "btnLoschen");
            this.btnLoschen.Name = "btnLoschen";
            this.markerProvider1.SetNoteLinkText(this.btnLoschen, "");
            this.markerProvider1.SetNoteText(this.btnLoschen, "");
            this.btnLoschen.UseVisualStyleBackColor = true;
            this.btnLoschen.Click += new System.EventHandler(this.BtnLoeschenClick);
            // 
            // txtBezeichnungSchuld
            // 
            this.txtBezeichnungSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.tlpMain.SetColumnSpan(this.txtBezeichnungSchuld, 11);
            this.txtBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "BezeichnungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtBezeichnungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnungSchuld, "txtBezeichnungSchuld");
            this.markerProvider1.SetMandatory(this.txtBezeichnungSchuld, true);
            this.txtBezeichnungSchuld.Name = "txtBezeichnungSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnungSchuld, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnungSchuld, "");
            this.txtBezeichnungSchuld.Validated += new System.EventHandler(this.TxtBezeichnungSchuldValidated);
            // 
            // txtBeschreibungSchuld
            // 
            this.txtBeschreibungSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.tlpMain.SetColumnSpan(this.txtBeschreibungSchuld, 11);
            this.txtBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "BeschreibungSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtBeschreibungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBeschreibungSchuld, "txtBeschreibungSchuld");
            this.txtBeschreibungSchuld.Name = "txtBeschreibungSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtBeschreibungSchuld, "");
            this.markerProvider1.SetNoteText(this.txtBeschreibungSchuld, "");
            // 
            // txtGlaeubiger
            // 
            this.txtGlaeubiger.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.tlpMain.SetColumnSpan(this.txtGlaeubiger, 11);
            this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "GlaeubigerSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtGlaeubigerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtGlaeubiger, "txtGlaeubiger");
            this.txtGlaeubiger.Name = "txtGlaeubiger";
            this.markerProvider1.SetNoteLinkText(this.txtGlaeubiger, "");
            this.markerProvider1.SetNoteText(this.txtGlaeubiger, "");
            // 
            // txtNennwertSchuld
            // 
            this.txtNennwertSchuld.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.txtNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "VerkehrswertSchuld", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
            this.txtNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "TxtVerkehrswertSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtNennwertSchuld, "txtNennwertSchuld");
            this.markerProvider1.SetMandatory(this.txtNennwertSchuld, true);
            this.txtNennwertSchuld.Name = "txtNennwertSchuld";
            this.markerProvider1.SetNoteLinkText(this.txtNennwertSchuld, "");
            this.markerProvider1.SetNoteText(this.txtNennwertSchuld, "");
            this.txtNennwertSchuld.Validated += new System.EventHandler(this.TxtVerkehrswertSchuldValidated);
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.CaptionTop;
            this.tlpMain.SetColumnSpan(this.txtBezeichnung, 11);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFNotierteAnteileErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
            this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
            this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
            this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
            // 
            // extendedOptionSet1
            // 
            resources.ApplyResources(this.extendedOptionSet1, "extendedOptionSet1");
            this.extendedOptionSet1.Name = "extendedOptionSet1";
            // 
            // tlpMain
            // 
            resources.ApplyResources(this.tlpMain, "tlpMain");
            this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
            this.tlpMain.Controls.Add(this.gpBerechnungsdaten, 1, 4);
            this.tlpMain.Controls.Add(this.gpAllgemeineAngaben, 1, 1);
            this.tlpMain.Controls.Add(this.gpSchulden, 1, 13);
            this.tlpMain.Controls.Add(this.rbArtLandNotierteAnteile, 3, 3);
            this.tlpMain.Controls.Add(this.txtVerkehrswert, 3, 6);
            this.tlpMain.Controls.Add(this.txtSteuerwert, 3, 5);
            this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 2);
            this.tlpMain.Controls.Add(this.lbBeguenstigtNach13b, 1, 7);
            this.tlpMain.Controls.Add(this.lbVerkehrswert, 1, 6);
            this.tlpMain.Controls.Add(this.lbAusgabeortDerAnteile, 1, 3);
            this.tlpMain.Controls.Add(this.lbSteuerwert, 1, 5);
            this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 2);
            this.tlpMain.Controls.Add(this.chkIsBeguenstigtNach13b, 3, 7);
            this.tlpMain.Controls.Add(this.tlpSchulden, 1, 15);
            this.tlpMain.Controls.Add(this.lbBezeichnungSchuld, 1, 16);
            this.tlpMain.Controls.Add(this.lbBeschreibungSchuld, 1, 17);
            this.tlpMain.Controls.Add(this.lbGlaeubiger, 1, 18);
            this.tlpMain.Controls.Add(this.lbNennwertSchuld, 1, 19);
            this.tlpMain.Controls.Add(this.txtBezeichnungSchuld, 3, 16);
            this.tlpMain.Controls.Add(this.txtBeschreibungSchuld, 3, 17);
            this.tlpMain.Controls.Add(this.txtGlaeubiger, 3, 18);
            this.tlpMain.Controls.Add(this.txtNennwertSchuld, 3, 19);
            this.tlpMain.Controls.Add(this.chkIsErmittlungNachBewG, 6, 5);
            this.tlpMain.Controls.Add(this.lbAnzahl, 7, 6);
            this.tlpMain.Controls.Add(this.lbBoersenkursNennwert, 7, 7);
            this.tlpMain.Controls.Add(this.lbPaketzuschlag, 7, 9);
            this.tlpMain.Controls.Add(this.lbMultiplikatorzeichen, 9, 7);
            this.tlpMain.Controls.Add(this.lbPluszeichen, 9, 9);
            this.tlpMain.Controls.Add(this.txtAnzahl, 11, 6);
            this.tlpMain.Controls.Add(this.txtBoersenkursNennwert, 11, 7);
            this.tlpMain.Controls.Add(this.txtPaketzuschlag, 11, 9);
            this.tlpMain.Controls.Add(this.lbProzentzeichen, 13, 9);
            this.tlpMain.Name = "tlpMain";
            // 
            // gpBerechnungsdaten
            // 
            this.tlpMain.SetColumnSpan(this.gpBerechnungsdaten, 13);
            resources.ApplyResources(this.gpBerechnungsdaten, "gpBerechnungsdaten");
            this.gpBerechnungsdaten.Name = "gpBerechnungsdaten";
            // 
            // gpAllgemeineAngaben
            // 
            this.tlpMain.SetColumnSpan(this.gpAllgemeineAngaben, 13);
            resources.ApplyResources(this.gpAllgemeineAngaben, "gpAllgemeineAngaben");
            this.gpAllgemeineAngaben.Name = "gpAllgemeineAngaben";
            // 
            // gpSchulden
            // 
            this.tlpMain.SetColumnSpan(this.gpSchulden, 13);
            resources.ApplyResources(this.gpSchulden, "gpSchulden");
            this.gpSchulden.Name = "gpSchulden";
            // 
            // rbArtLandNotierteAnteile
            // 
            this.tlpMain.SetColumnSpan(this.rbArtLandNotierteAnteile, 11);
            resources.ApplyResources(this.rbArtLandNotierteAnteile, "rbArtLandNotierteAnteile");
            this.rbArtLandNotierteAnteile.Name = "rbArtLandNotierteAnteile";
            // 
            // lbBeguenstigtNach13b
            // 
            this.lbBeguenstigtNach13b.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFNotierteAnteileErfassung, "LbBeguenstigungNach13bVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbBeguenstigtNach13b, "lbBeguenstigtNach13b");
            this.lbBeguenstigtNach13b.Name = "lbBeguenstigtNach13b";
            // 
            // lbVerkehrswert
            // 
            resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
            this.lbVerkehrswert.Name = "lbVerkehrswert";
            // 
            // lbAusgabeortDerAnteile
            // 
            resources.ApplyResources(this.lbAusgabeortDerAnteile, "lbAusgabeortDerAnteile");
            this.lbAusgabeortDerAnteile.Name = "lbAusgabeortDerAnteile";
            // 
            // lbSteuerwert
            // 
            resources.ApplyResources(this.lbSteuerwert, "lbSteuerwert");
            this.lbSteuerwert.Name = "lbSteuerwert";
            // 
            // lbBezeichnung
            // 
            resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
            this.lbBezeichnung.Name = "lbBezeichnung";
            // 
            // chkIsBeguenstigtNach13b
            // 
            resources.ApplyResources(this.chkIsBeguenstigtNach13b, "chkIsBeguenstigtNach13b");
            this.chkIsBeguenstigtNach13b.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceEFNotierteAnteileErfassung, "IsBeguenstNach13b", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsBeguenstigtNach13b.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceEFNotierteAnteileErfassung, "BeguenstigungNach13bVisible", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsBeguenstigtNach13b.Name = "chkIsBeguenstigtNach13b";
            this.chkIsBeguenstigtNach13b.UseVisualStyleBackColor = true;
            // 
            // tlpSchulden
            // 
            resources.ApplyResources(this.tlpSchulden, "tlpSchulden");
            this.tlpMain.SetColumnSpan(this.tlpSchulden, 13);
            this.tlpSchulden.Controls.Add(this.gridSchulden, 0, 0);
            this.tlpSchulden.Controls.Add(this.btnNeu, 2, 0);
            this.tlpSchulden.Controls.Add(this.btnDuplizieren, 2, 2);
            this.tlpSchulden.Controls.Add(this.btnLoschen, 2, 4);
            this.tlpSchulden.Name = "tlpSchulden";
            // 
            // gridSchulden
            // 
            this.gridSchulden.ActiveCell = null;
            this.gridSchulden.ActiveRow = null;
            this.gridSchulden.AlphaNumericComparisonMode = Torderel.Framework.Windows.Controls.AlphaNumericComparisonMode.AsTypedComparison;
            this.gridSchulden.BodyContextMenuKey = null;
            this.gridSchulden.CalcFrequency = Torderel.Framework.Windows.Controls.CalcFrequency.RowLayout;
            this.gridSchulden.CommandBarHost = null;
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
            // lbBezeichnungSchuld
            // 
            this.lbBezeichnungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbBezeichnungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbBezeichnungSchuld, "lbBezeichnungSchuld");
            this.lbBezeichnungSchuld.Name = "lbBezeichnungSchuld";
            this.lbBezeichnungSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbBeschreibungSchuld
            // 
            this.lbBeschreibungSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbBeschreibungSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbBeschreibungSchuld, "lbBeschreibungSchuld");
            this.lbBeschreibungSchuld.Name = "lbBeschreibungSchuld";
            this.lbBeschreibungSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbGlaeubiger
            // 
            this.lbGlaeubiger.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbGlaeubigerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbGlaeubiger, "lbGlaeubiger");
            this.lbGlaeubiger.Name = "lbGlaeubiger";
            this.lbGlaeubiger.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // lbNennwertSchuld
            // 
            this.lbNennwertSchuld.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbVerkehrswertSchuldenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbNennwertSchuld, "lbNennwertSchuld");
            this.lbNennwertSchuld.Name = "lbNennwertSchuld";
            this.lbNennwertSchuld.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.Center;
            // 
            // chkIsErmittlungNachBewG
            // 
            resources.ApplyResources(this.chkIsErmittlungNachBewG, "chkIsErmittlungNachBewG");
            this.tlpMain.SetColumnSpan(this.chkIsErmittlungNachBewG, 6);
            this.chkIsErmittlungNachBewG.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSourceEFNotierteAnteileErfassung, "IsErmittlungNachBewG", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkIsErmittlungNachBewG.Name = "chkIsErmittlungNachBewG";
            this.chkIsErmittlungNachBewG.UseVisualStyleBackColor = true;
            this.chkIsErmittlungNachBewG.Click += new System.EventHandler(this.ChkIsErmittlungNachBewGValidated);
            // 
            // lbAnzahl
            // 
            this.lbAnzahl.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbAnzahlEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbAnzahl, "lbAnzahl");
            this.lbAnzahl.Name = "lbAnzahl";
            // 
            // lbBoersenkursNennwert
            // 
            this.lbBoersenkursNennwert.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbBoersenkursNennwertEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbBoersenkursNennwert, "lbBoersenkursNennwert");
            this.lbBoersenkursNennwert.Name = "lbBoersenkursNennwert";
            // 
            // lbPaketzuschlag
            // 
            this.lbPaketzuschlag.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbPaketzuschlagEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbPaketzuschlag, "lbPaketzuschlag");
            this.lbPaketzuschlag.Name = "lbPaketzuschlag";
            // 
            // lbMultiplikatorzeichen
            // 
            this.lbMultiplikatorzeichen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbMultiplikatorzeichenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbMultiplikatorzeichen, "lbMultiplikatorzeichen");
            this.lbMultiplikatorzeichen.Name = "lbMultiplikatorzeichen";
            // 
            // lbPluszeichen
            // 
            this.lbPluszeichen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbPluszeichenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbPluszeichen, "lbPluszeichen");
            this.lbPluszeichen.Name = "lbPluszeichen";
            // 
            // lbProzentzeichen
            // 
            this.lbProzentzeichen.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceEFNotierteAnteileErfassung, "LbProzentzeichenEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.lbProzentzeichen, "lbProzentzeichen");
            this.lbProzentzeichen.Name = "lbProzentzeichen";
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
            // EFNotierteAnteileErfassungView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "EFNotierteAnteileErfassungView";
            ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFNotierteAnteileErfassung)).EndInit();
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpSchulden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion Ende Windows Form Designer generated code

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.BindingSource bindingSourceEFNotierteAnteileErfassung;
		private WindowSmartPartInfo windowSmartPartInfo1;
		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpMain;
		private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
		private System.Windows.Forms.ErrorProvider errorProvider;
		private System.Windows.Forms.ErrorProvider warningProvider;
		private System.Windows.Forms.ErrorProvider infoProvider1;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbPaketzuschlag;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBoersenkursNennwert;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbAnzahl;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeguenstigtNach13b;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbVerkehrswert;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbAusgabeortDerAnteile;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbSteuerwert;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtPaketzuschlag;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBoersenkursNennwert;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtAnzahl;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtVerkehrswert;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtSteuerwert;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnung;
		private Torderel.Framework.Windows.Controls.ExtendedCheckBox chkIsBeguenstigtNach13b;
		private Torderel.Framework.Windows.Controls.ExtendedCheckBox chkIsErmittlungNachBewG;
		private Torderel.Framework.Windows.Controls.ExtendedOptionSet rbArtLandNotierteAnteile;
		private Torderel.Framework.Windows.Controls.ExtendedOptionSet extendedOptionSet1;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbProzentzeichen;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbPluszeichen;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbMultiplikatorzeichen;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gpSchulden;
		private Torderel.Framework.Windows.Controls.ExtendedGrid gridSchulden;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gpBerechnungsdaten;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gpAllgemeineAngaben;
		private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel tlpSchulden;
		private System.Windows.Forms.Button btnNeu;
		private System.Windows.Forms.Button btnDuplizieren;
		private System.Windows.Forms.Button btnLoschen;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBezeichnungSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbBeschreibungSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbGlaeubiger;
		private Torderel.Framework.Windows.Controls.ExtendedLabel lbNennwertSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBezeichnungSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtBeschreibungSchuld;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtGlaeubiger;
		private Torderel.Framework.Windows.Controls.ExtendedTextBox txtNennwertSchuld;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

    }
}
