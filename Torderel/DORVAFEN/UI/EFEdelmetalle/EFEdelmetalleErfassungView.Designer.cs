namespace Torderel.DORVAFEN.UI.EFEdelmetalle
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Torderel.DORVAFEN.UI;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.PresentationModel.SmartParts;
	using Torderel.Framework.Windows.Controls;
	using Torderel.Framework.Windows.Controls.ExtenderProviders;
	using Torderel.Framework.Windows.Forms;
	using Torderel.Framework.WorkItemModel;
	using Torderel.Framework.EventModel;
	

	[SmartPart("DORVAFEN.Type.EFEdelmetalleErfassungView")]
	public sealed class EFEdelmetalleErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
	{
		
		private IContainer components;
		
		private EFEdelmetalleErfassungController controller;
		
		private BindingSource bindingSourceEFEdelmetalleErfassung;
		
		private WindowSmartPartInfo windowSmartPartInfo1;
		
		private ExtendedTableLayoutPanel tlpMain;
		private ExtendedLabel lbVerkehrswert;
		private ExtendedLabel lbWertAmStichtag;
		private ExtendedLabel lbBezeichnung;
		private ExtendedTextBox txtVerkehrswert;
		private ExtendedTextBox txtWertAmStichtag;
		private ExtendedTextBox txtBezeichnung;
		private MarkerProvider markerProvider1;
		
		private Button btnWRWertAmStichtag;
		private Button btnWRVerkehrswert;
		
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbBerechnungsdaten;
		private Torderel.Framework.Windows.Controls.ExtendedGroupBox gbAllgemein;
		private ErrorProvider errorProvider;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
		private ErrorProvider warningProvider;
		private ErrorProvider infoProvider1;
		
		/// <summary>
		/// Gets or Sets EFEVX Controller for DORVAFEN.Type.EFEdelmetalleErfassungView
		/// </summary>
		[Dependency(NotPresentBehavior=NotPresentBehavior.CreateNew)]
	    public EFEdelmetalleErfassungController Controller
		{
			get { return this.controller; }
			set { this.controller = value; }
	    }
		
		[InjectionConstructor]
		public EFEdelmetalleErfassungView()
		{
			this.InitializeComponent();
		}
		
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>
		/// Event, das ausgelöst wird, wenn sich der zugewiesene ISmartPartInfoProvider geändert hat.
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		/// <summary>
		/// löst das Event <see cref="RefreshSmartPartInfo" /> aus, um Änderungen im Zuweisungsbereich von SmartPartInfoProvidern zu melden.
		/// </summary>
		private void FireRefreshSmartPartInfo()
		{
		  EventHandler eventHandler = this.RefreshSmartPartInfo;
		  if (eventHandler != null)
			eventHandler((object) this, EventArgs.Empty);
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.SetControllerAsBindingSource();
		
			this.SetOwnerWorkItemForControls();

			this.SetControllerEvents();

			this.SetErrorProviderAlignmentForControls();

			this.SetControlToFocus();

		}
		
		private void SetControllerAsBindingSource()
		{
			this.bindingSourceEFEdelmetalleErfassung.DataSource = this.controller;
		}
		
		private void SetOwnerWorkItemForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
		}
		
		private void SetControllerEvents()
		{
			this.Controller.PropertyChanged += this.ControllerPropertyChanged;
		}

		private void SetErrorProviderAlignmentForControls()
		{
			HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider);
			warningProvider.SetIconAlignment(this.txtVerkehrswert, ErrorIconAlignment.TopLeft);
		}

		private void SetControlToFocus()
		{
			this.ControlToFocus = txtBezeichnung;
		}

		/// <summary>
		/// Fehler- und Warnungsliste aktualisieren.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages();
		}

		/// <summary>
		/// Fehler- und Warnungsliste leeren.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages(true);
		}

		private void SetErrorWarningInfoProviderMessages(bool empty = false)
		{
			SetErrorProviderBezeichnung(empty);
			SetErrorProviderSteuerwertEingabe(empty);
			SetErrorProviderVerkehrswert(empty);
			SetWarningProviderVerkehrswertKleinerSteuerwert();
		}

		private void SetErrorProviderBezeichnung(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtBezeichnung, controller.BezeichnungError);
		}

		private void SetErrorProviderSteuerwertEingabe(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtWertAmStichtag, controller.WertAmStichtagError);
		}

		private void SetErrorProviderVerkehrswert(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			this.errorProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertError);
		}

		private void SetWarningProviderVerkehrswertKleinerSteuerwert()
		{
			this.warningProvider.SetError(this.txtVerkehrswert, controller.VerkehrswertSteuerwertWarning);
		}
		
		void TxtBezeichnungValidated(object sender, System.EventArgs e)
		{
			SetErrorProviderBezeichnung(false);
		}
		
		void TxtSteuerwertValidated(object sender, System.EventArgs e)
		{
			SetErrorProviderSteuerwertEingabe(false);
			Controller.EingabeNachVerkehrswertUebernehmen(txtWertAmStichtag.Text, txtVerkehrswert.Text);
			SetWarningProviderVerkehrswertKleinerSteuerwert();
		}
		
		void TxtVerkehrswertValidated(object sender, System.EventArgs e)
		{
			SetErrorProviderVerkehrswert(false);
			SetWarningProviderVerkehrswertKleinerSteuerwert();
		}
		
		void TxtVerkehrswertChanged(object sender, System.EventArgs e)
		{
			SetErrorProviderVerkehrswert(false);
			SetWarningProviderVerkehrswertKleinerSteuerwert();
		}
		
		void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			FireRefreshGridAllgemein();
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;

		private void FireRefreshGridAllgemein()
		{
			EventHandler handler = this.RefreshGridAllgemein;
			if(handler != null) handler(this, null);
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			this.controller.PropertyChanged -= this.ControllerPropertyChanged;
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EFEdelmetalleErfassungView));
			this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
			this.windowSmartPartInfo1 = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
			this.tlpMain = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
			this.gbBerechnungsdaten = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.gbAllgemein = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
			this.txtVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.bindingSourceEFEdelmetalleErfassung = new System.Windows.Forms.BindingSource(this.components);
			this.txtWertAmStichtag = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.txtBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
			this.lbVerkehrswert = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbWertAmStichtag = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.lbBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedLabel();
			this.btnWRWertAmStichtag = new System.Windows.Forms.Button();
			this.btnWRVerkehrswert = new System.Windows.Forms.Button();
			this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.warningProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.infoProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
			this.tlpMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFEdelmetalleErfassung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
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
			// tlpMain
			//
			resources.ApplyResources(this.tlpMain, "tlpMain");
			this.tlpMain.BackColor = System.Drawing.SystemColors.Control;
			this.tlpMain.Controls.Add(this.gbBerechnungsdaten, 1, 5);
			this.tlpMain.Controls.Add(this.gbAllgemein, 1, 1);
			this.tlpMain.Controls.Add(this.txtVerkehrswert, 3, 9);
			this.tlpMain.Controls.Add(this.txtWertAmStichtag, 3, 7);
			this.tlpMain.Controls.Add(this.txtBezeichnung, 3, 3);
			this.tlpMain.Controls.Add(this.lbVerkehrswert, 1, 9);
			this.tlpMain.Controls.Add(this.lbWertAmStichtag, 1, 7);
			this.tlpMain.Controls.Add(this.lbBezeichnung, 1, 3);
			this.tlpMain.Controls.Add(this.btnWRWertAmStichtag, 5, 7);
			this.tlpMain.Controls.Add(this.btnWRVerkehrswert, 5, 9);
			this.tlpMain.Name = "tlpMain";
			//
			// gbBerechnungsdaten
			//
			this.tlpMain.SetColumnSpan(this.gbBerechnungsdaten, 12);
			resources.ApplyResources(this.gbBerechnungsdaten, "gbBerechnungsdaten");
			this.gbBerechnungsdaten.Name = "gbBerechnungsdaten";
			//
			// gbAllgemein
			//
			this.tlpMain.SetColumnSpan(this.gbAllgemein, 12);
			resources.ApplyResources(this.gbAllgemein, "gbAllgemein");
			this.gbAllgemein.Name = "gbAllgemein";
			//
			// txtVerkehrswert
			//
			this.txtVerkehrswert.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.txtVerkehrswert.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFEdelmetalleErfassung, "Verkehrswert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			resources.ApplyResources(this.txtVerkehrswert, "txtVerkehrswert");
			this.markerProvider1.SetMandatory(this.txtVerkehrswert, true);
			this.txtVerkehrswert.Name = "txtVerkehrswert";
			this.markerProvider1.SetNoteLinkText(this.txtVerkehrswert, "");
			this.markerProvider1.SetNoteText(this.txtVerkehrswert, "");
			this.txtVerkehrswert.TextChanged += new System.EventHandler(this.TxtVerkehrswertChanged);
			this.txtVerkehrswert.Validated += new System.EventHandler(this.TxtVerkehrswertValidated);
			//
			// bindingSourceEFEdelmetalleErfassung
			//
			this.bindingSourceEFEdelmetalleErfassung.DataSource = typeof(Torderel.DORVAFEN.UI.EFEdelmetalle.EFEdelmetalleErfassungController);
			//
			// txtWertAmStichtag
			//
			this.txtWertAmStichtag.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.txtWertAmStichtag.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFEdelmetalleErfassung, "Steuerwert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null, "N0"));
			resources.ApplyResources(this.txtWertAmStichtag, "txtWertAmStichtag");
			this.markerProvider1.SetMandatory(this.txtWertAmStichtag, true);
			this.txtWertAmStichtag.Name = "txtWertAmStichtag";
			this.markerProvider1.SetNoteLinkText(this.txtWertAmStichtag, "");
			this.markerProvider1.SetNoteText(this.txtWertAmStichtag, "");
			this.txtWertAmStichtag.Validated += new System.EventHandler(this.TxtSteuerwertValidated);
			//
			// txtBezeichnung
			//
			this.txtBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.Top;
			this.tlpMain.SetColumnSpan(this.txtBezeichnung, 10);
			this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceEFEdelmetalleErfassung, "Bezeichnung", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			resources.ApplyResources(this.txtBezeichnung, "txtBezeichnung");
			this.markerProvider1.SetMandatory(this.txtBezeichnung, true);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.markerProvider1.SetNoteLinkText(this.txtBezeichnung, "");
			this.markerProvider1.SetNoteText(this.txtBezeichnung, "");
			this.txtBezeichnung.Validated += new System.EventHandler(this.TxtBezeichnungValidated);
			//
			// lbVerkehrswert
			//
			resources.ApplyResources(this.lbVerkehrswert, "lbVerkehrswert");
			this.lbVerkehrswert.Name = "lbVerkehrswert";
			//
			// lbWertAmStichtag
			//
			resources.ApplyResources(this.lbWertAmStichtag, "lbWertAmStichtag");
			this.lbWertAmStichtag.Name = "lbWertAmStichtag";
			//
			// lbBezeichnung
			//
			resources.ApplyResources(this.lbBezeichnung, "lbBezeichnung");
			this.lbBezeichnung.Name = "lbBezeichnung";
			//
			// btnWRWertAmStichtag
			//
			resources.ApplyResources(this.btnWRWertAmStichtag, "btnWRWertAmStichtag");
			this.btnWRWertAmStichtag.Name = "btnWRWertAmStichtag";
			this.markerProvider1.SetNoteLinkText(this.btnWRWertAmStichtag, "");
			this.markerProvider1.SetNoteText(this.btnWRWertAmStichtag, "");
			this.btnWRWertAmStichtag.UseVisualStyleBackColor = true;
			//
			// btnWRVerkehrswert
			//
			resources.ApplyResources(this.btnWRVerkehrswert, "btnWRVerkehrswert");
			this.btnWRVerkehrswert.Name = "btnWRVerkehrswert";
			this.markerProvider1.SetNoteLinkText(this.btnWRVerkehrswert, "");
			this.markerProvider1.SetNoteText(this.btnWRVerkehrswert, "");
			this.btnWRVerkehrswert.UseVisualStyleBackColor = true;

			this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(0, 0, 255);
			this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(0, 128, 0);

			this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.errorProvider.ContainerControl = this;
			this.warningProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.warningProvider.ContainerControl = this;
			resources.ApplyResources(this.warningProvider, "warningProvider");
			this.infoProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
			this.infoProvider1.ContainerControl = this;
			resources.ApplyResources(this.infoProvider1, "infoProvider1");
			//
			// EFEdelmetalleErfassungView
			//
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpMain);
			this.Name = "EFEdelmetalleErfassungView";
			this.tlpMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceEFEdelmetalleErfassung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warningProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoProvider1)).EndInit();
			this.ResumeLayout(false);
		}
		
		#endregion

	}
}
