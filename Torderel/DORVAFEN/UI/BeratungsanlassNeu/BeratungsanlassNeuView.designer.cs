namespace Torderel.DORVAFEN.UI.BeratungsanlassNeu
{
   partial class BeratungsanlassNeuView
   {
      private System.ComponentModel.IContainer components = null;

      /// <summary> 
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region"Vom Komponenten-Designer generierter Code"

      /// <summary> 
      /// Erforderliche Methode für die Designerunterstützung. 
      /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA2204:Literals should be spelled correctly", MessageId = "Abbrechen")]
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BeratungsanlassNeuView));
         this.mainPanel = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
         this.geburtsdatum = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.bindingSourceBeratungsanlassNeu = new System.Windows.Forms.BindingSource(this.components);
         this.gueterstandSeit = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.familienstandSeit = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.geschlecht = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
         this.gueterstand = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
         this.familienstand = new Torderel.Framework.Windows.Controls.ExtendedComboBox();
         this.personVorname = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.personName = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.extendedLabel11 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel10 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel9 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel8 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel7 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel6 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel5 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel4 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedGroupBoxEigentuemer = new Torderel.Framework.Windows.Controls.ExtendedGroupBox();
         this.berater = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.zentralerMandant = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.nameLabel = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.beraterLabel = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.zentralerMandantLabel = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.fallBezeichnung = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.idBeratungsanlass = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.extendedLabel3 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.extendedLabel2 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.helpButton1 = new Torderel.Framework.Windows.Controls.HelpButton();
         this.extendedLabel1 = new Torderel.Framework.Windows.Controls.ExtendedLabel();
         this.mandantNummer = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.mandantName = new Torderel.Framework.Windows.Controls.ExtendedTextBox();
         this.buttonCancel = new System.Windows.Forms.Button();
         this.buttonOK = new System.Windows.Forms.Button();
         this.panelDuplizieren = new Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel();
         this.rbFallNeu = new System.Windows.Forms.RadioButton();
         this.rbDuplizieren = new System.Windows.Forms.RadioButton();
         this.sddAdressatenAuswahl = new Torderel.Framework.Windows.Controls.ExtendedLinkLabel();
         this.BeratungsanlassNeuSmartPartInfo = new Torderel.Framework.Windows.Forms.WindowSmartPartInfo();
         this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
         this.errorProvider2 = new System.Windows.Forms.ErrorProvider(this.components);
         this.infoProvider = new Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider();
         this.markerProvider1 = new Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider();
         this.mainPanel.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeratungsanlassNeu)).BeginInit();
         this.panelDuplizieren.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).BeginInit();
         this.SuspendLayout();
         // 
         // mainPanel
         // 
         resources.ApplyResources(this.mainPanel, "mainPanel");
         this.mainPanel.Controls.Add(this.geburtsdatum, 3, 21);
         this.mainPanel.Controls.Add(this.gueterstandSeit, 12, 25);
         this.mainPanel.Controls.Add(this.familienstandSeit, 12, 23);
         this.mainPanel.Controls.Add(this.geschlecht, 3, 27);
         this.mainPanel.Controls.Add(this.gueterstand, 3, 25);
         this.mainPanel.Controls.Add(this.familienstand, 3, 23);
         this.mainPanel.Controls.Add(this.personVorname, 3, 19);
         this.mainPanel.Controls.Add(this.personName, 3, 17);
         this.mainPanel.Controls.Add(this.extendedLabel11, 1, 27);
         this.mainPanel.Controls.Add(this.extendedLabel10, 9, 25);
         this.mainPanel.Controls.Add(this.extendedLabel9, 1, 25);
         this.mainPanel.Controls.Add(this.extendedLabel8, 9, 23);
         this.mainPanel.Controls.Add(this.extendedLabel7, 1, 23);
         this.mainPanel.Controls.Add(this.extendedLabel6, 1, 21);
         this.mainPanel.Controls.Add(this.extendedLabel5, 1, 19);
         this.mainPanel.Controls.Add(this.extendedLabel4, 1, 17);
         this.mainPanel.Controls.Add(this.extendedGroupBoxEigentuemer, 1, 12);
         this.mainPanel.Controls.Add(this.berater, 3, 3);
         this.mainPanel.Controls.Add(this.zentralerMandant, 1, 3);
         this.mainPanel.Controls.Add(this.nameLabel, 7, 1);
         this.mainPanel.Controls.Add(this.beraterLabel, 3, 1);
         this.mainPanel.Controls.Add(this.zentralerMandantLabel, 1, 1);
         this.mainPanel.Controls.Add(this.fallBezeichnung, 3, 9);
         this.mainPanel.Controls.Add(this.idBeratungsanlass, 3, 7);
         this.mainPanel.Controls.Add(this.extendedLabel3, 1, 9);
         this.mainPanel.Controls.Add(this.extendedLabel2, 1, 7);
         this.mainPanel.Controls.Add(this.helpButton1, 1, 29);
         this.mainPanel.Controls.Add(this.extendedLabel1, 5, 1);
         this.mainPanel.Controls.Add(this.mandantNummer, 5, 3);
         this.mainPanel.Controls.Add(this.mandantName, 7, 3);
         this.mainPanel.Controls.Add(this.buttonCancel, 12, 29);
         this.mainPanel.Controls.Add(this.buttonOK, 9, 29);
         this.mainPanel.Controls.Add(this.panelDuplizieren, 1, 5);
         this.mainPanel.Controls.Add(this.sddAdressatenAuswahl, 1, 14);
         this.mainPanel.Name = "mainPanel";
         this.mainPanel.Enter += new System.EventHandler(this.MainPanelEnter);
         // 
         // geburtsdatum
         // 
         this.geburtsdatum.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.geburtsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.geburtsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.geburtsdatum.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "PersonBirthdate", true));
         resources.ApplyResources(this.geburtsdatum, "geburtsdatum");
         this.markerProvider1.SetMandatory(this.geburtsdatum, true);
         this.geburtsdatum.MaxLength = 10;
         this.geburtsdatum.Name = "geburtsdatum";
         this.markerProvider1.SetNoteLinkText(this.geburtsdatum, "");
         this.markerProvider1.SetNoteText(this.geburtsdatum, "");
         this.geburtsdatum.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.DatePicker;
         this.geburtsdatum.TextChanged += new System.EventHandler(this.GeburtsdatumTextChanged);
         this.geburtsdatum.Validating += new System.ComponentModel.CancelEventHandler(this.GeburtsdatumValidating);
         // 
         // bindingSourceBeratungsanlassNeu
         // 
         this.bindingSourceBeratungsanlassNeu.DataSource = typeof(Torderel.DORVAFEN.UI.Beratungsanlass.BeratungsanlassNeuController);
         // 
         // gueterstandSeit
         // 
         this.gueterstandSeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.gueterstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "GueterstandSeit", true));
         this.gueterstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "GueterstandEnabled", true));
         resources.ApplyResources(this.gueterstandSeit, "gueterstandSeit");
         this.markerProvider1.SetMandatory(this.gueterstandSeit, true);
         this.gueterstandSeit.MaxLength = 10;
         this.gueterstandSeit.Name = "gueterstandSeit";
         this.markerProvider1.SetNoteLinkText(this.gueterstandSeit, "");
         this.markerProvider1.SetNoteText(this.gueterstandSeit, "");
         this.gueterstandSeit.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.DatePicker;
         this.gueterstandSeit.TextChanged += new System.EventHandler(this.GueterstandSeitTextChanged);
         this.gueterstandSeit.Validating += new System.ComponentModel.CancelEventHandler(this.GueterstandSeitValidating);
         // 
         // familienstandSeit
         // 
         this.familienstandSeit.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.familienstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "FamilienstandSeit", true));
         this.familienstandSeit.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "FamilienstandSeitEnabled", true));
         resources.ApplyResources(this.familienstandSeit, "familienstandSeit");
         this.markerProvider1.SetMandatory(this.familienstandSeit, true);
         this.familienstandSeit.MaxLength = 10;
         this.familienstandSeit.Name = "familienstandSeit";
         this.markerProvider1.SetNoteLinkText(this.familienstandSeit, "");
         this.markerProvider1.SetNoteText(this.familienstandSeit, "");
         this.familienstandSeit.TextBoxType = Torderel.Framework.Windows.Controls.ExtendedTextBox.TextBoxTypes.DatePicker;
         this.familienstandSeit.TextChanged += new System.EventHandler(this.FamilienstandSeitTextChanged);
         this.familienstandSeit.Validating += new System.ComponentModel.CancelEventHandler(this.FamilienstandSeitValidating);
         // 
         // geschlecht
         // 
         this.geschlecht.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.geschlecht, 5);
         this.geschlecht.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceBeratungsanlassNeu, "Geschlecht", true));
         this.geschlecht.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         resources.ApplyResources(this.geschlecht, "geschlecht");
         this.markerProvider1.SetMandatory(this.geschlecht, true);
         this.geschlecht.Name = "geschlecht";
         this.markerProvider1.SetNoteLinkText(this.geschlecht, "");
         this.markerProvider1.SetNoteText(this.geschlecht, "");
         this.geschlecht.SelectedItemChanged += new System.EventHandler(this.GeschlechtSelectedItemChanged);
         this.geschlecht.Validating += new System.ComponentModel.CancelEventHandler(this.BoxGeschlechtValidating);
         // 
         // gueterstand
         // 
         this.gueterstand.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.gueterstand, 5);
         this.gueterstand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceBeratungsanlassNeu, "Gueterstand", true));
         this.gueterstand.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "GueterstandEnabled", true));
         resources.ApplyResources(this.gueterstand, "gueterstand");
         this.markerProvider1.SetMandatory(this.gueterstand, true);
         this.gueterstand.Name = "gueterstand";
         this.markerProvider1.SetNoteLinkText(this.gueterstand, "");
         this.markerProvider1.SetNoteText(this.gueterstand, "");
         this.gueterstand.SelectedItemChanged += new System.EventHandler(this.GueterstandSelectedItemChanged);
         this.gueterstand.Validating += new System.ComponentModel.CancelEventHandler(this.GueterstandValidating);
         // 
         // familienstand
         // 
         this.familienstand.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.familienstand, 5);
         this.familienstand.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.bindingSourceBeratungsanlassNeu, "Familienstand", true));
         this.familienstand.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         resources.ApplyResources(this.familienstand, "familienstand");
         this.markerProvider1.SetMandatory(this.familienstand, true);
         this.familienstand.Name = "familienstand";
         this.markerProvider1.SetNoteLinkText(this.familienstand, "");
         this.markerProvider1.SetNoteText(this.familienstand, "");
         this.familienstand.SelectedItemChanged += new System.EventHandler(this.FamilienStandSelectedItemChanged);
         this.familienstand.Validating += new System.ComponentModel.CancelEventHandler(this.FamilienStandValidating);
         // 
         // personVorname
         // 
         this.personVorname.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.personVorname, 5);
         this.personVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "PersonVorname", true));
         this.personVorname.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         resources.ApplyResources(this.personVorname, "personVorname");
         this.personVorname.Name = "personVorname";
         this.markerProvider1.SetNoteLinkText(this.personVorname, "");
         this.markerProvider1.SetNoteText(this.personVorname, "");
         // 
         // personName
         // 
         this.personName.AutoSetCaption = false;
         this.personName.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.personName, 5);
         this.personName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "PersonName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.personName.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         resources.ApplyResources(this.personName, "personName");
         this.markerProvider1.SetMandatory(this.personName, true);
         this.personName.Name = "personName";
         this.markerProvider1.SetNoteLinkText(this.personName, "");
         this.markerProvider1.SetNoteText(this.personName, "");
         this.personName.TextChanged += new System.EventHandler(this.PersonName_TextChanged);
         // 
         // extendedLabel11
         // 
         resources.ApplyResources(this.extendedLabel11, "extendedLabel11");
         this.extendedLabel11.Name = "extendedLabel11";
         // 
         // extendedLabel10
         // 
         resources.ApplyResources(this.extendedLabel10, "extendedLabel10");
         this.extendedLabel10.Name = "extendedLabel10";
         this.extendedLabel10.TextAlign = Torderel.Framework.Windows.Controls.Alignment.MiddleRight;
         // 
         // extendedLabel9
         // 
         resources.ApplyResources(this.extendedLabel9, "extendedLabel9");
         this.extendedLabel9.Name = "extendedLabel9";
         // 
         // extendedLabel8
         // 
         resources.ApplyResources(this.extendedLabel8, "extendedLabel8");
         this.extendedLabel8.Name = "extendedLabel8";
         this.extendedLabel8.TextAlign = Torderel.Framework.Windows.Controls.Alignment.MiddleRight;
         // 
         // extendedLabel7
         // 
         resources.ApplyResources(this.extendedLabel7, "extendedLabel7");
         this.extendedLabel7.Name = "extendedLabel7";
         // 
         // extendedLabel6
         // 
         this.extendedLabel6.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         resources.ApplyResources(this.extendedLabel6, "extendedLabel6");
         this.extendedLabel6.Name = "extendedLabel6";
         // 
         // extendedLabel5
         // 
         resources.ApplyResources(this.extendedLabel5, "extendedLabel5");
         this.extendedLabel5.Name = "extendedLabel5";
         // 
         // extendedLabel4
         // 
         resources.ApplyResources(this.extendedLabel4, "extendedLabel4");
         this.extendedLabel4.Name = "extendedLabel4";
         // 
         // extendedGroupBoxEigentuemer
         // 
         this.mainPanel.SetColumnSpan(this.extendedGroupBoxEigentuemer, 12);
         resources.ApplyResources(this.extendedGroupBoxEigentuemer, "extendedGroupBoxEigentuemer");
         this.extendedGroupBoxEigentuemer.Name = "extendedGroupBoxEigentuemer";
         // 
         // berater
         // 
         this.berater.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.berater.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "ConsultantNumber", true));
         resources.ApplyResources(this.berater, "berater");
         this.berater.Name = "berater";
         this.markerProvider1.SetNoteLinkText(this.berater, "");
         this.markerProvider1.SetNoteText(this.berater, "");
         this.berater.ReadOnly = true;
         this.berater.TabStop = false;
         // 
         // zentralerMandant
         // 
         this.zentralerMandant.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.zentralerMandant.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "CentralClientNumber", true));
         resources.ApplyResources(this.zentralerMandant, "zentralerMandant");
         this.zentralerMandant.Name = "zentralerMandant";
         this.markerProvider1.SetNoteLinkText(this.zentralerMandant, "");
         this.markerProvider1.SetNoteText(this.zentralerMandant, "");
         this.zentralerMandant.ReadOnly = true;
         this.zentralerMandant.TabStop = false;
         // 
         // nameLabel
         // 
         resources.ApplyResources(this.nameLabel, "nameLabel");
         this.mainPanel.SetColumnSpan(this.nameLabel, 6);
         this.nameLabel.Name = "nameLabel";
         // 
         // beraterLabel
         // 
         resources.ApplyResources(this.beraterLabel, "beraterLabel");
         this.beraterLabel.Name = "beraterLabel";
         // 
         // zentralerMandantLabel
         // 
         resources.ApplyResources(this.zentralerMandantLabel, "zentralerMandantLabel");
         this.zentralerMandantLabel.Name = "zentralerMandantLabel";
         // 
         // fallBezeichnung
         // 
         this.fallBezeichnung.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.fallBezeichnung, 5);
         this.fallBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "FallBezeichnung", true));
         resources.ApplyResources(this.fallBezeichnung, "fallBezeichnung");
         this.markerProvider1.SetMandatory(this.fallBezeichnung, true);
         this.fallBezeichnung.Name = "fallBezeichnung";
         this.markerProvider1.SetNoteLinkText(this.fallBezeichnung, "");
         this.markerProvider1.SetNoteText(this.fallBezeichnung, "");
         this.fallBezeichnung.TextChanged += new System.EventHandler(this.FallBezeichnungTextChanged);
         this.fallBezeichnung.Enter += new System.EventHandler(this.TxtFallBezeichnungEnter);
         // 
         // idBeratungsanlass
         // 
         this.idBeratungsanlass.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.idBeratungsanlass.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "IdBeratungsanlass", true));
         this.idBeratungsanlass.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "EigentuemerEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
         this.idBeratungsanlass.TorderelFormatType = Torderel.Framework.Windows.Controls.FormatType.Person;
         resources.ApplyResources(this.idBeratungsanlass, "idBeratungsanlass");
         this.idBeratungsanlass.FormatString = "########0";
         this.idBeratungsanlass.InputMask = "#########";
         this.markerProvider1.SetMandatory(this.idBeratungsanlass, true);
         this.idBeratungsanlass.Name = "idBeratungsanlass";
         this.markerProvider1.SetNoteLinkText(this.idBeratungsanlass, "");
         this.markerProvider1.SetNoteText(this.idBeratungsanlass, "");
         this.idBeratungsanlass.TextChanged += new System.EventHandler(this.IdBeratungsanlassTextChanged);
         this.idBeratungsanlass.Enter += new System.EventHandler(this.IdBeratungsanlassEnter);
         // 
         // extendedLabel3
         // 
         resources.ApplyResources(this.extendedLabel3, "extendedLabel3");
         this.extendedLabel3.Name = "extendedLabel3";
         this.extendedLabel3.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.MiddleCenter;
         // 
         // extendedLabel2
         // 
         resources.ApplyResources(this.extendedLabel2, "extendedLabel2");
         this.extendedLabel2.Name = "extendedLabel2";
         this.extendedLabel2.VerticalAlign = Torderel.Framework.Windows.Controls.VerticalAlignment.MiddleCenter;
         // 
         // helpButton1
         // 
         resources.ApplyResources(this.helpButton1, "helpButton1");
         this.helpButton1.HelpManager = null;
         this.helpButton1.Name = "helpButton1";
         this.markerProvider1.SetNoteLinkText(this.helpButton1, "");
         this.markerProvider1.SetNoteText(this.helpButton1, "");
         // 
         // extendedLabel1
         // 
         resources.ApplyResources(this.extendedLabel1, "extendedLabel1");
         this.extendedLabel1.Name = "extendedLabel1";
         // 
         // mandantNummer
         // 
         this.mandantNummer.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mandantNummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "ClientNumber", true));
         resources.ApplyResources(this.mandantNummer, "mandantNummer");
         this.mandantNummer.Name = "mandantNummer";
         this.markerProvider1.SetNoteLinkText(this.mandantNummer, "");
         this.markerProvider1.SetNoteText(this.mandantNummer, "");
         this.mandantNummer.ReadOnly = true;
         this.mandantNummer.TabStop = false;
         // 
         // mandantName
         // 
         this.mandantName.CaptionAlign = Torderel.Framework.Windows.Controls.CaptionAlignment.FixedBelow;
         this.mainPanel.SetColumnSpan(this.mandantName, 6);
         this.mandantName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourceBeratungsanlassNeu, "ClientName", true));
         resources.ApplyResources(this.mandantName, "mandantName");
         this.mandantName.Name = "mandantName";
         this.markerProvider1.SetNoteLinkText(this.mandantName, "");
         this.markerProvider1.SetNoteText(this.mandantName, "");
         this.mandantName.ReadOnly = true;
         this.mandantName.TabStop = false;
         // 
         // buttonCancel
         // 
         this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
         resources.ApplyResources(this.buttonCancel, "buttonCancel");
         this.buttonCancel.Name = "buttonCancel";
         this.markerProvider1.SetNoteLinkText(this.buttonCancel, "");
         this.markerProvider1.SetNoteText(this.buttonCancel, "");
         this.buttonCancel.UseVisualStyleBackColor = true;
         this.buttonCancel.Click += new System.EventHandler(this.ButtonAbbrechenClick);
         // 
         // buttonOK
         // 
         resources.ApplyResources(this.buttonOK, "buttonOK");
         this.mainPanel.SetColumnSpan(this.buttonOK, 2);
         this.buttonOK.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this.bindingSourceBeratungsanlassNeu, "OkEnabled", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "false"));
         this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
         this.buttonOK.Name = "buttonOK";
         this.markerProvider1.SetNoteLinkText(this.buttonOK, "");
         this.markerProvider1.SetNoteText(this.buttonOK, "");
         this.buttonOK.UseVisualStyleBackColor = true;
         this.buttonOK.Click += new System.EventHandler(this.ButtonOkClick);
         // 
         // panelDuplizieren
         // 
         resources.ApplyResources(this.panelDuplizieren, "panelDuplizieren");
         this.mainPanel.SetColumnSpan(this.panelDuplizieren, 12);
         this.panelDuplizieren.Controls.Add(this.rbFallNeu, 1, 1);
         this.panelDuplizieren.Controls.Add(this.rbDuplizieren, 1, 3);
         this.panelDuplizieren.Name = "panelDuplizieren";
         // 
         // rbFallNeu
         // 
         resources.ApplyResources(this.rbFallNeu, "rbFallNeu");
         this.rbFallNeu.Name = "rbFallNeu";
         this.rbFallNeu.TabStop = true;
         this.rbFallNeu.UseVisualStyleBackColor = true;
         this.rbFallNeu.CheckedChanged += new System.EventHandler(this.FallNeuCheckedChanged);
         // 
         // rbDuplizieren
         // 
         resources.ApplyResources(this.rbDuplizieren, "rbDuplizieren");
         this.rbDuplizieren.Name = "rbDuplizieren";
         this.rbDuplizieren.TabStop = true;
         this.rbDuplizieren.UseVisualStyleBackColor = true;
         this.rbDuplizieren.CheckedChanged += new System.EventHandler(this.FallDuplikatCheckedChanged);
         // 
         // sddAdressatenAuswahl
         // 
         this.mainPanel.SetColumnSpan(this.sddAdressatenAuswahl, 7);
         this.sddAdressatenAuswahl.HintContent = null;
         this.sddAdressatenAuswahl.ImageContent = ((System.Drawing.Image)(resources.GetObject("sddAdressatenAuswahl.ImageContent")));
         resources.ApplyResources(this.sddAdressatenAuswahl, "sddAdressatenAuswahl");
         this.sddAdressatenAuswahl.Name = "sddAdressatenAuswahl";
         this.sddAdressatenAuswahl.TextContent = " Angaben aus Stammdaten übernehmen";
         this.sddAdressatenAuswahl.TextContentFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
         this.sddAdressatenAuswahl.TextContentForeColor = System.Drawing.Color.Black;
         this.sddAdressatenAuswahl.TextContentHoverForeColor = System.Drawing.Color.Black;
         this.sddAdressatenAuswahl.LinkClicked += new System.EventHandler(this.sddAdressatenAuswahl_LinkClicked);
         // 
         // BeratungsanlassNeuSmartPartInfo
         // 
         this.BeratungsanlassNeuSmartPartInfo.AcceptButton = this.buttonOK;
         this.BeratungsanlassNeuSmartPartInfo.BorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
         this.BeratungsanlassNeuSmartPartInfo.CancelButton = this.buttonCancel;
         this.BeratungsanlassNeuSmartPartInfo.Description = "";
         this.BeratungsanlassNeuSmartPartInfo.MaximizeBox = false;
         this.BeratungsanlassNeuSmartPartInfo.MinimizeBox = false;
         this.BeratungsanlassNeuSmartPartInfo.Modal = true;
         this.BeratungsanlassNeuSmartPartInfo.ShowInTaskbar = false;
         this.BeratungsanlassNeuSmartPartInfo.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
         this.BeratungsanlassNeuSmartPartInfo.Title = "{0}";
         this.infoProvider.Items.Add(this.BeratungsanlassNeuSmartPartInfo);
         // 
         // errorProvider1
         // 
         this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
         this.errorProvider1.ContainerControl = this;
         // 
         // errorProvider2
         // 
         this.errorProvider2.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
         this.errorProvider2.ContainerControl = this;
         // 
         // markerProvider1
         // 
         this.markerProvider1.LegacyFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
         this.markerProvider1.NoteFieldColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
         // 
         // BeratungsanlassNeuView
         // 
         resources.ApplyResources(this, "$this");
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.mainPanel);
         this.Name = "BeratungsanlassNeuView";
         this.mainPanel.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeratungsanlassNeu)).EndInit();
         this.panelDuplizieren.ResumeLayout(false);
         this.panelDuplizieren.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.markerProvider1)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion

      private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel mainPanel;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel1;
      private Torderel.Framework.Windows.Forms.WindowSmartPartInfo BeratungsanlassNeuSmartPartInfo;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox mandantName;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox mandantNummer;
      private System.Windows.Forms.BindingSource bindingSourceBeratungsanlassNeu;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox fallBezeichnung;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox idBeratungsanlass;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel3;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel2;
      private System.Windows.Forms.Button buttonCancel;
      private System.Windows.Forms.Button buttonOK;
      private Torderel.Framework.Windows.Controls.HelpButton helpButton1;
      private System.Windows.Forms.ErrorProvider errorProvider1;
      private System.Windows.Forms.ErrorProvider errorProvider2;
      private Torderel.Framework.Windows.Controls.ExtendedLabel zentralerMandantLabel;
      private Torderel.Framework.Windows.Controls.ExtendedLabel beraterLabel;
      private Torderel.Framework.Windows.Controls.ExtendedLabel nameLabel;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox zentralerMandant;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox berater;
      private Torderel.Framework.Windows.Controls.ExtendedGroupBox extendedGroupBoxEigentuemer;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel11;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel10;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel9;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel8;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel7;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel6;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel5;
      private Torderel.Framework.Windows.Controls.ExtendedLabel extendedLabel4;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox personName;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox gueterstandSeit;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox familienstandSeit;
      private Torderel.Framework.Windows.Controls.ExtendedComboBox geschlecht;
      private Torderel.Framework.Windows.Controls.ExtendedComboBox gueterstand;
      private Torderel.Framework.Windows.Controls.ExtendedComboBox familienstand;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox personVorname;
      private Torderel.Framework.Windows.Controls.ExtendedTextBox geburtsdatum;
      private Torderel.Framework.Windows.Controls.ExtendedTableLayoutPanel panelDuplizieren;
      private System.Windows.Forms.RadioButton rbFallNeu;
      private System.Windows.Forms.RadioButton rbDuplizieren;
      private Torderel.Framework.Windows.Controls.ExtenderProviders.MarkerProvider markerProvider1;
      private Torderel.Framework.Windows.Controls.ExtendedLinkLabel sddAdressatenAuswahl;
      private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;
   }
}
