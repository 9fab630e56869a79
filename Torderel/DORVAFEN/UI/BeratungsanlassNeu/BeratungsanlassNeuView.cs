/*
 * A modal dialog part for entering a new consultation case, built by the container with the
 * application context and shell work item injected. OnBuiltUp loads the stored dialog size. OnLoad
 * then binds the controls to the injected controller and fills in the read-only numbers. Each edit
 * or selection change passes the value to a controller check method and then shows the
 * controller's matching error text on the control. OK updates the shell title, saves through the
 * controller and publishes a delete-lock event followed by a generate-lock event. OnTearingDown
 * writes the settings back under the key read at build-up.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Presentation;
using Torderel.DORVAFEN.UI.Beratungsanlass;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.SettingsModel;
using Torderel.Framework.StateModel;

namespace Torderel.DORVAFEN.UI.BeratungsanlassNeu
{
   [SmartPart("DORVAFEN.Type.BeratungsanlassNeuView")]
   [SecurityCritical]
   public partial class BeratungsanlassNeuView : System.Windows.Forms.UserControl, IBeratungsanlassNeuView, ISmartPart, IWindow, IKeyedObject, IBuilderAware, IFocus, ISmartPartInfoProvider
   {
       #region Field
       /// <summary>
       /// Id handed to OnBuiltUp by the builder; Key returns it and it stays null until then.
       /// </summary>
       private string _key;

       /// <summary>
       /// The controller.
       /// </summary>
       private BeratungsanlassNeuController _controller;
       /// <summary>
       /// Backing field for the SmartPartManager property, filled by service injection.
       /// </summary>
       private ISmartPartManager smartPartManager;

       /// <summary>
       /// Filled only by OnStateChanged, from the communication state entry, and returned as is by
       /// BeratungsanlassData.
       /// </summary>
       private IBeratungsanlassNeuCommunicationData communicationData;

       /// <summary>
       /// Vorgeschlagener Zeitpunkt für Milleniumserkennung
       /// </summary>
       private const int MilleniumThresholdDefault = 20;
       /// <summary>
       /// Source of the client and advisor numbers, the client name, the client guid and the banner
       /// text, used for the shell title and the lock events.
       /// </summary>
       private readonly IApplicationContext applicationContext;

       /// <summary>
       /// Speicher für Konfigurationswerte
       /// </summary>
       private BeratungsanlassNeuSmartPartSettings savedSettings;
       /// <summary>
       /// Read from the controller state in OnBuiltUp and reused in OnTearingDown, so the settings
       /// are written back under the key they were read from.
       /// </summary>
       private string settingsKey;
       
      /// <summary>
      /// Shellworkspace
      /// </summary>
      private IShellWorkspace shellWorkspace;

       /// <summary>
       /// Titel des Smartparts
       /// </summary>
       private string smartPartTitel;
       #endregion

       #region Konstruktoren
      /// <summary>
      ///   Initializes a new instance of the <see cref="BeratungsanlassNeuView" /> class.
      /// </summary>
      /// <param name="applicationContext">The application context.</param>
      /// <param name="shellWorkItem">The shell work item.</param>
      [InjectionConstructor]
      public BeratungsanlassNeuView(
         [ServiceDependency] IApplicationContext applicationContext,
         [ServiceDependency] IShellWorkItem shellWorkItem)
      {
          this.applicationContext = applicationContext;
          // When no shell work item is injected, shellWorkspace stays null; ButtonOkClick writes
          // its Title.
          if (shellWorkItem != null)
          {
              shellWorkspace = shellWorkItem.Shell;
          }
         // Controls are created after the fields are set; the binding source still points at the
         // controller type until OnLoad assigns the real instance.
         InitializeComponent();
      }

       #endregion

       #region Properties

       /// <summary>
       /// Null until a state change with the communication key has arrived.
       /// </summary>
       public IBeratungsanlassNeuCommunicationData BeratungsanlassData
       {
           get
           {
               return this.communicationData;
           }
       }


       /// <summary>
       /// controller.
       /// </summary>
       [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
       public BeratungsanlassNeuController MyController
       {
           get
           {
               return _controller;
           }
           set
           {
               // A null value is ignored, so the previous controller, if any, stays in place.
               if (value != null)
               {
                   this._controller = value;
                   // The subscription feeds OnStateChanged, which picks the communication data out
                   // of the work item state.
                   _controller.WorkItem.State.StateChanged += OnStateChanged;
               }
           }
       }
       #endregion

       #region öffentliche Methoden

       /// <summary>
       /// The on load.
       /// </summary>
       /// <param name="e">The e.</param>
       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       protected override void OnLoad(EventArgs e)
       {
           try
           {
               base.OnLoad(e);

               // Datensource bind auf BeratungsanlassNeuController
               bindingSourceBeratungsanlassNeu.DataSource = _controller;

               // Runs after the data source is set and needs _controller, because the combo boxes
               // take its WorkItem; any exception here is caught and shown below.
               this.ConfigureControls();

               // Only errorProvider1 is realigned; errorProvider2 carries no messages.
               this.SetErrorProviderAlignmentForControls();

               // MandantenNummer
               zentralerMandant.Text = applicationContext.CentralClientNumber.ToString(CultureInfo.InvariantCulture);

               // Beraternummer
               berater.Text = applicationContext.ConsultantNumber.ToString(CultureInfo.InvariantCulture);

           }
           catch (Exception exception)
           {
               // A failure anywhere in loading is traced and shown, and the dialog stays open in
               // whatever state it reached.
               DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
           }
       }

       /// <summary>
       /// Puts the error icon at the top left of every field that can carry a validation message
       /// from the controller.
       /// </summary>
       private void SetErrorProviderAlignmentForControls()
       {
           errorProvider1.SetIconAlignment(this.idBeratungsanlass, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.fallBezeichnung, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.personName, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.geburtsdatum, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.familienstand, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.familienstandSeit, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.gueterstand, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.gueterstandSeit, ErrorIconAlignment.TopLeft);
           errorProvider1.SetIconAlignment(this.geschlecht, ErrorIconAlignment.TopLeft);
       }

       #region Hilfsmethoden

       /// <summary>
       /// Konfiguration der GUI Controls
       /// </summary>
       private void ConfigureControls()
       {
           // Jahr der Millenniumsumstellung
           geburtsdatum.MillenniumThreshold = MilleniumThresholdDefault;
           familienstandSeit.MillenniumThreshold = MilleniumThresholdDefault;
           gueterstandSeit.MillenniumThreshold = MilleniumThresholdDefault;

           // All three combo boxes get the controller's work item; the framework control uses it,
           // and that is not shown here.
           this.familienstand.OwnerWorkItem = this._controller.WorkItem;
           this.gueterstand.OwnerWorkItem = this._controller.WorkItem;
           this.geschlecht.OwnerWorkItem = this._controller.WorkItem;
       }

       /// <summary>
       /// Behandlung von Akzeleratoren.
       /// </summary>
       /// <param name="keyData">The key data.</param>
       /// <returns>
       /// true if a key was processed by the control; otherwise, false.
       /// </returns>
       protected override bool ProcessDialogKey(Keys keyData)
       {
          // Escape closes the hosting form directly and returns true, so the key is not handled
          // further; every other key goes to the base handling.
          if (keyData == Keys.Escape)
         {
            CloseButtonClick(this, null);
            return true;
         }
         return base.ProcessDialogKey(keyData);
      }

       #endregion

       #region Eventhandler

       /// <summary>
       /// schliesst das MetaSmartPart
       /// </summary>
       /// <param name="sender">The sender.</param>
       /// <param name="e">The e.</param>
       private void CloseButtonClick(object sender, EventArgs e)
       {
            // When the control is not hosted in a form, Escape does nothing.
            if (this.ParentForm != null)
            {
                this.ParentForm.Close();
            }
       }

       /// <summary>
       /// The on state changed communication.
       /// </summary>
       /// <param name="sender">The sender.</param>
       /// <param name="e">The e.</param>
       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       [SuppressMessage("Microsoft.Globalization", "CA1306:SetLocaleForDataTypes")]
       private void OnStateChanged(object sender, StateChangedEventArgs e)
       {
          try
          {
             // Other state keys are ignored. The as cast leaves communicationData null if the
             // stored value is not the expected interface.
             if (e.Key.Equals("DORVAFEN.State.BeratungsanlassNeuCommunication"))
             {
                  this.communicationData = e.NewValue as IBeratungsanlassNeuCommunicationData;
             }
          }
          catch (Exception exception)
          {
              DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
          }
      }

      /// <summary>
      /// Holt den SmartPartManager aus dem Service-Locator.
      /// </summary>
      [ServiceDependency]
      public ISmartPartManager SmartPartManager
      {
          get
          {
              return smartPartManager;
          }
          set
          {
              smartPartManager = value;
          }
      }
       #endregion

       /// <summary>
       /// The state attribute lets the work item push a title in; the setter copies it into the
       /// window info (whose designer default is "{0}") and raises RefreshSmartPartInfo so the host
       /// reads it again.
       /// </summary>
       [State("DORVAFEN.State.SmartPartTitel")]
       public string SmartPartTitel
       {
           get
           {
               return this.smartPartTitel;
           }
           set
           {
               this.smartPartTitel = value;
               BeratungsanlassNeuSmartPartInfo.Title = smartPartTitel;
               FireRefreshSmartPartInfo();
           }
       }

       [Category("Misc")]
       [Browsable(false)]
       public bool IsAdapter
       {
           get
           {
               return false;
           }
       }

       [Category("Misc")]
       [Browsable(false)]
       public object PlatformObject
       {
           get
           {
               return this;
           }
       }

       [Category("Misc")]
       [Browsable(false)]
       public string Key
       {
           get
           {
               return this._key;
           }
       }

      #region IBuilderAware implementation

      /// <summary>
      /// The On Build Up.
      /// </summary>
      /// <param name="id">The ID.</param>
       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnBuiltUp(string id)
      {
          try
          {
              // The key is stored first, so Key is set even if loading the settings fails.
              this._key = id;
              // Konfiguration laden (DialogGröße befindet sich in Konfig)
              if (savedSettings == null)
              {
                  // Konfiguration laden
                  ISettingsManager settingsManager = _controller.WorkItem.Services.Get<ISettingsManager>();
                  // The settings manager must exist; the guard stops the method here otherwise,
                  // and the catch block shows the error.
                  Guard.ArgumentNotNull(settingsManager, "settingsManager");
                  // Without an active settings context no key is read, savedSettings falls back to
                  // defaults below, and settingsKey stays null.
                  if (settingsManager.ActiveSettingsContextKey != null)
                  {
                      // The settings key must be present in the controller state under this name
                      // and must not be empty.
                      this.settingsKey = _controller.State["BeratungsanlassSmartPart.SettingsKey"].ToString();
                      Guard.ArgumentNotNullOrEmptyString(settingsKey, "BeratungsanlassSmartPart.SettingsKey");
                      this.savedSettings = settingsManager.ReadSettings<BeratungsanlassNeuSmartPartSettings>(settingsKey);
                  }
                  // A missing or unreadable stored entry is replaced by a fresh settings object,
                  // so savedSettings is never null past this point.
                  if (savedSettings == null)
                  {
                      savedSettings = new BeratungsanlassNeuSmartPartSettings();
                  }
              }
              // An empty stored size falls back to 671 by 700, and that size is also written back
              // at teardown.
              if (savedSettings.DialogSize.IsEmpty)
              {
                  savedSettings.DialogSize = new System.Drawing.Size(671, 700);
              }
              // Dialogsize
              this.BeratungsanlassNeuSmartPartInfo.Size = savedSettings.DialogSize;
          }
          catch (Exception exception)
          {
              DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
          }
      }

      #endregion

      #region IBuilderAwareInterfaceImplementation

      /// <summary>
      /// The On Tearing Down.
      /// </summary>
       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
      public void OnTearingDown()
      {
          try
          {
              // Writing happens only when a settings manager and an active context exist, the same
              // condition under which the key was read in OnBuiltUp.
              ISettingsManager settingsManager = _controller.WorkItem.Services.Get<ISettingsManager>();
              if (settingsManager != null && settingsManager.ActiveSettingsContextKey != null)
              {
                  // If the key was never read, this guard fails and the exception is traced and
                  // shown rather than written over some other entry.
                  Guard.ArgumentNotNullOrEmptyString(settingsKey, "SettingsKey");
                  settingsManager.WriteSettings(this.savedSettings, this.settingsKey);
              }
          }
          catch (Exception exception)
          {
              DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
          }
      }
      #endregion

       public void ChangeFocusControl(BeratungsanlassNeuControl focusControl, ControlFocusStatus focusStatus)
       {
           // Only the OK button can be focused this way; other controls and every focus status are
           // ignored.
           if (focusControl == BeratungsanlassNeuControl.ButtonSave)
           {
               this.buttonOK.Focus();
           }
       }

       public bool CanFocusChange(BeratungsanlassNeuControl focusControl)
       {
           return true;
       }

       bool IFocus.CanFocusChange(int focusControl)
       {
           return true;
       }

       void IFocus.ChangeFocusControl(int focusControl, ControlFocusStatus focusStatus)
       {
           // The integer from the framework is cast straight to the enum, with no range check.
           this.ChangeFocusControl((BeratungsanlassNeuControl)focusControl, focusStatus);
       }


        /// <summary>
        /// Returns the window info set up in the designer (modal, fixed dialog, centered, OK and
        /// Cancel as accept and cancel buttons) for the type asked for.
        /// </summary>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // The handler is copied to a local first so a concurrent unsubscribe cannot null it
            // between the check and the call.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
      
      #region Lock Bearbeiten

      // Topic zum Setzen der Sperre auf die Mandantendaten.
      [EventPublication("topic://DORVAFEN.Event.GenerateLock")]
      public event EventHandler<LockEventArgs> LockInfos;

      private void FireGenerateLock()
      {
         EventHandler<LockEventArgs> handler = LockInfos;
         if (handler != null)
         {
            // The lock is keyed by the client guid as a string and tagged with the program banner
            // text.
            LockEventArgs lockArgs = new LockEventArgs { GuidToLock = this.applicationContext.ClientGuid.ToString(), ProgramTitle = applicationContext.ProgramBannerText };
            handler(this, lockArgs);
         }
      }

      // Topic zum Freigeben der Sperre auf die Mandantendaten.
      [EventPublication("topic://DORVAFEN.Event.DeleteLock")]
      public event EventHandler<DataEventArgs<string>> DeleteLock;

      private void FireDeleteLock()
      {
         EventHandler<DataEventArgs<string>> handler = DeleteLock;
         if (handler != null)
         {
            // Only the banner text is sent, so the receiver has to match the lock to release by
            // that text.
            DataEventArgs<string> deleteLockHandoff = new DataEventArgs<string>(applicationContext.ProgramBannerText);
            handler(this, deleteLockHandoff);
         }
      }
    
    #endregion
       #endregion

       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       private void ButtonOkClick(object sender, EventArgs e)
       {
           try
           {
                // The GUI manager must be registered in the work item services; a missing one
                // surfaces as the caught exception.
                IGuiManager guiManager = this._controller.WorkItem.Services.Get<IGuiManager>();

                //Workspace-Titel aktualisieren 
                this.shellWorkspace.Title = string.Empty;
                // Clearing first makes this assignment always a change from empty, even when the
                // new title is the same as the old one. The title takes the current case number
                // and title text straight from the controls.
                this.shellWorkspace.Title = guiManager.CreateProgramTitle(
                   applicationContext.CentralClientNumber.ToString(CultureInfo.InvariantCulture),
                   applicationContext.ClientName,
                   applicationContext.ConsultantNumber.ToString(CultureInfo.InvariantCulture),
                   applicationContext.ClientNumber.ToString(CultureInfo.InvariantCulture),
                   idBeratungsanlass.Text,
                   fallBezeichnung.Text,
                   applicationContext.ProgramBannerText + @" " + applicationContext.CompVersion);


                // Runs after the title update and before the lock events; if saving throws, no
                // lock event is published.
                this.SaveMaskenDaten();

                // The old lock is released before the new one is requested, always in this order.
                this.FireDeleteLock();
                this.FireGenerateLock();

           }
           catch (Exception exception)
           {
               DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
           }
       }

       /// <summary>
       /// Daten aus der Maske sichern
       /// </summary>
       private void SaveMaskenDaten()
       {
             _controller.SaveMaskenDaten();
       }

       private void ButtonAbbrechenClick(object sender, EventArgs e)
       {
       }

       private void TxtFallBezeichnungEnter(object sender, EventArgs e)
       {
       }

       /// <summary>
       /// Runs on the UI thread whenever this state entry changes. "1" marks the entered number as
       /// already taken, "3" marks it as zero or empty, and any other value clears its message.
       /// </summary>
       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       [StateChanged("DORVAFEN.State.EnableBeratungsanlassNeuOkButton", ThreadOption.UserInterface)]
       public void OnStateChangedCheckIdBeratungsanlass(object sender, StateChangedEventArgs e)
       {
          try
          {
              if (e != null && e.NewValue as string == "1")
              {
                  this.errorProvider1.SetError(this.idBeratungsanlass, "Diese Lfd. Nummer ist schon vergeben! Vergeben Sie eine freie Lfd.Nr. oder brechen Sie den Vorgang ab.");
                  this.SetErrorProviderFallBezeichnung();
              }
              else if (e != null && e.NewValue as string == "3")
              {
                  this.errorProvider1.SetError(this.idBeratungsanlass, "Die Lfd. Nummer darf nicht 0 oder leer sein! Vergeben Sie eine freie Lfd.Nr. oder brechen Sie den Vorgang ab.");
                  this.SetErrorProviderFallBezeichnung();
                  // The whole number is selected so the next keystroke replaces it.
                  this.idBeratungsanlass.SelectionStart = 0;
                  this.idBeratungsanlass.SelectionLength = this.idBeratungsanlass.Text.Length;

              }
              else
              {
                  // The case title message is refreshed from the current title in every branch.
                  this.errorProvider1.SetError(this.idBeratungsanlass, string.Empty);
                  this.SetErrorProviderFallBezeichnung();
              }
          }
          catch (Exception exception)
          {
              DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
          }
       }

       private void IdBeratungsanlassEnter(object sender, EventArgs e)
       {
       }

       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       private void IdBeratungsanlassTextChanged(object sender, EventArgs e)
       {
           try
           {
               // IdBeratungsanlass und FallBezeichnung an den Controller übergeben
               string fallBezeichnungSmartPart = this.fallBezeichnung.Text;

               // An empty field counts as 0; the input mask allows at most nine digits, so
               // 999999999 still fits in an int. Anything Convert rejects is caught and shown.
               int idBeratungsanlassSmartPart = this.idBeratungsanlass.Text.Length == 0 ? 0 : Convert.ToInt32(this.idBeratungsanlass.Text);
               // Unlike FallBezeichnungTextChanged, no error icon is refreshed here, so the
               // number's icon comes only from OnStateChangedCheckIdBeratungsanlass.
               _controller.CheckLfdNrBezeichnung(fallBezeichnungSmartPart, idBeratungsanlassSmartPart);
           }
           catch (Exception exception)
           {
               DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
           }
       }

       [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
       private void FallBezeichnungTextChanged(object sender, EventArgs e)
       {
           try
           {
               string fallBezeichnungSmartPart = this.fallBezeichnung.Text;
               // While the number is empty the title is not checked at all, and its error icon
               // keeps its previous text.
               if (!string.IsNullOrEmpty(this.idBeratungsanlass.Text))
               {
                   Int32 idBeratungsanlassSmartPart = Convert.ToInt32(this.idBeratungsanlass.Text, CultureInfo.InvariantCulture);
                   this._controller.CheckLfdNrBezeichnung(fallBezeichnungSmartPart, idBeratungsanlassSmartPart);
                   this.SetErrorProviderFallBezeichnung();
               }
           }
           catch (Exception exception)
           {
               DORVAFENExceptionHandler.TraceAndShowException(exception, "Torderel.DORVAFEN.Presentation");
           }
       }

       private void FallNeuCheckedChanged(object sender, EventArgs e)
       {
       }

       private void FallDuplikatCheckedChanged(object sender, EventArgs e)
       {
       }

      #region Person
       /// <summary>
       /// The controller gets the new text before the error refresh, so the message shown matches
       /// what was just typed.
       /// </summary>
       private void PersonName_TextChanged(object sender, EventArgs e)
       {
           // PersonName an den Controller weitergeben
           _controller.PersonName = this.personName.Text;

           // PersonName ueberpruefen
           this.SetErrorProviderPersonName();
       }
      #endregion

      #region Familienstand

      private void FamilienStandSelectedItemChanged(object sender, EventArgs e)
      {
          // Index 0 is never sent to the controller, but the error icon is still refreshed below.
          if (familienstand.SelectedIndex > 0)
          {
              // SelectedValue is converted to a short, so the list values must fit in the range
              // −32768 to 32767.
              short familienstandSmartPart = Convert.ToInt16(familienstand.SelectedValue);
              _controller.CheckFamilienStand(familienstandSmartPart);
          }

          this.SetErrorProviderFamilienstand();
      }

      /// <summary>
      /// Only refreshes the icon; the date itself is checked when the field is validated.
      /// </summary>
      private void FamilienstandSeitTextChanged(object sender, EventArgs e)
      {
          this.SetErrorProviderFamilienstandSeit();
      }
      #endregion

      #region Gueterstand

      private void GueterstandSelectedItemChanged(object sender, EventArgs e)
      {
          // Same rule as for Familienstand: index 0 skips the controller check, and the icon is
          // refreshed in either case.
          if (gueterstand.SelectedIndex > 0)
          {
              short gueterstandSmartPart = Convert.ToInt16(gueterstand.SelectedValue);
              _controller.CheckGueterstand(gueterstandSmartPart);
          }
          this.SetErrorProviderGueterstand();
      }

      private void GueterstandSeitTextChanged(object sender, EventArgs e)
      {
          this.SetErrorProviderGueterstandSeit();
      }
      #endregion

      #region Geschlecht
      private void GeschlechtSelectedItemChanged(object sender, EventArgs e)
      {
          // Unlike the other two lists, index 0 or no selection is sent to the controller as
          // CheckGeschlecht(0), so clearing the choice reaches the check too.
          if (geschlecht.SelectedIndex > 0)
          {
              short geschlechtSmartPart = Convert.ToInt16(geschlecht.SelectedValue);
              _controller.CheckGeschlecht(geschlechtSmartPart);
          }
          else
          {
              _controller.CheckGeschlecht(0);
          }
       
          this.SetErrorProviderGeschlecht();
       }
      #endregion

       #region ErrorProvider

       /// <summary>
       /// Refreshes every field's error icon in form order; each step calls RefreshErrorMessages
       /// again before reading its own text.
       /// </summary>
       private void SetErrorProvider()
       {
           this.SetErrorProviderIdBeratungsanlass();
           this.SetErrorProviderFallBezeichnung();

           // Person
           this.SetErrorProviderPersonName();
           this.SetErrorProviderPersonBirthdate();
           // Familienstand
           this.SetErrorProviderFamilienstand();
           this.SetErrorProviderFamilienstandSeit();
           // Gueterstand
           this.SetErrorProviderGueterstand();
           this.SetErrorProviderGueterstandSeit();
           // Geschlecht
           this.SetErrorProviderGeschlecht();
       }

       private void SetErrorProviderPersonBirthdate()
       {
           // The controller's messages are rebuilt before the property is read; without this the
           // icon could show the text from an earlier check.
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.geburtsdatum, this._controller.PersonBirthdateErrorText);
       }

       private void SetErrorProviderGeschlecht()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.geschlecht, this._controller.GeschlechtErrorText);
       }

       private void SetErrorProviderGueterstandSeit()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.gueterstandSeit, this._controller.GueterstandSeitErrorText);
       }

       private void SetErrorProviderGueterstand()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.gueterstand, this._controller.GueterstandErrorText);
       }

       private void SetErrorProviderFamilienstandSeit()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.familienstandSeit, this._controller.FamilienstandSeitErrorText);
       }

       private void SetErrorProviderFamilienstand()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.familienstand, this._controller.FamilienstandErrorText);
       }

       private void SetErrorProviderPersonName()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.personName, this._controller.PersonNameErrorText);
       }

       private void SetErrorProviderFallBezeichnung()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.fallBezeichnung, this._controller.FallBezeichnungErrorText);
       }

       private void SetErrorProviderIdBeratungsanlass()
       {
           _controller.RefreshErrorMessages();
           this.errorProvider1.SetError(this.idBeratungsanlass, this._controller.IdBeratungsanlassErrorText);
       }

       #endregion

       #region Validating

       private void GeburtsdatumTextChanged(object sender, EventArgs e)
       {
       }

       private void GeburtsdatumValidating(object sender, CancelEventArgs e)
       {
           // The raw text is passed for checking. The handler never sets e.Cancel, so an invalid
           // date does not keep focus in the field.
           _controller.CheckPersonBirthdate(this.geburtsdatum.Text);

           this.SetErrorProviderPersonBirthdate();
       }

       private void BoxGeschlechtValidating(object sender, CancelEventArgs e)
       {
            this.SetErrorProviderGeschlecht();
       }

       /// <summary>
       /// The date is checked only on validation, not while typing; TextChanged merely refreshes
       /// the icon from the last check.
       /// </summary>
       private void FamilienstandSeitValidating(object sender, CancelEventArgs e)
       {
           _controller.CheckFamilienstandSeit(this.familienstandSeit.Text);
           this.SetErrorProviderFamilienstandSeit();
       }

       private void GueterstandSeitValidating(object sender, CancelEventArgs e)
       {
           _controller.CheckGueterstandSeit(this.gueterstandSeit.Text);
           this.SetErrorProviderGueterstandSeit();
       }

       /// <summary>
       /// No controller check here; the list value was already checked when the selection changed.
       /// </summary>
       private void FamilienStandValidating(object sender, CancelEventArgs e)
       {
           this.SetErrorProviderFamilienstand();
       }

       private void GueterstandValidating(object sender, CancelEventArgs e)
       {
           this.SetErrorProviderGueterstand();
       }
       #endregion

       /// <summary>
       /// Zwingt das Window auf die angegebene Groesse
       /// </summary>
       private void MainPanelEnter(object sender, EventArgs e)
       {
           this.ResizeWindow();
       }

       /// <summary>
       /// Groesse des Windows anpassen
       /// </summary>
       private void ResizeWindow()
       {
           // Dialog auf angegebene Groesse zwingen
           
           Size controlsize = new Size();
           // Width follows the main panel; the height is the panel height plus 10 minus the
           // duplicate panel's height. For example, a 650 by 600 panel with a 90 high duplicate
           // panel gives a 650 by 520 form.
           controlsize.Width = mainPanel.Size.Width;
           controlsize.Height = 10;
           controlsize.Height += mainPanel.Size.Height;
           controlsize.Height -= panelDuplizieren.Size.Height;

           // With no hosting form the size is computed and then dropped.
           if (this.ParentForm != null)
           {
               this.ParentForm.Size = controlsize;
           }
       }

      /// <summary>
      /// The controller fills the owner fields itself, and the bindings then show the new values.
      /// </summary>
      private void sddAdressatenAuswahl_LinkClicked(object sender, EventArgs e)
      {
         _controller.SetSDDFields();
      }
   }
}
