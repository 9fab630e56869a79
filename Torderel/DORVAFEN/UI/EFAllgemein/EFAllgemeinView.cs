/*
 * Hosts a modal dialog panel that shows the controller's item list in a grid and places the entry
 * part and an optional valuation part in two tabs. When a row is selected, the item is stored
 * together with a serialized snapshot, and global events tell the other parts to load, check and
 * focus it. Before the view moves to another row, creates, copies or evaluates an item, or closes,
 * the current item is compared with the empty template and its snapshot, validated by the parent
 * work item, and saved through an event if it changed. OnLoad must run after the controller is
 * injected, because it wires the grid, the tabs, the empty template and the button flags. The grid
 * layout is read on load and written when focus leaves.
 */
namespace Torderel.DORVAFEN.UI.EFAllgemein
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Windows.Forms;
	using Torderel.DORVAFEN.Basis;
	using Torderel.DORVAFEN.Basis.Definitions;
	using Torderel.DORVAFEN.EFAllgemein;
	using Torderel.Framework.Diagnostics;
	using Torderel.Framework.EventModel;
	using Torderel.Framework.Messages;
	using Torderel.Framework.ObjectBuilder;
	using Torderel.Framework.PresentationModel;
	using Torderel.Framework.PresentationModel.CommandBars;
	using Torderel.Framework.PresentationModel.Help;
	using Torderel.Framework.PresentationModel.SmartParts;
	using Torderel.Framework.SettingsModel;
	using Torderel.Framework.StateModel;
	using Torderel.Framework.Windows.Controls;
	using Torderel.Framework.Windows.Forms;
	using Torderel.Framework.WorkItemModel;

	/// <summary>
	/// Stellt Methoden und Eigenschaften für das SmartPart EFAllgemeinView zur Verfügung.
	/// </summary>
	[SmartPart("DORVAFEN.Type.EFAllgemeinView")]
	public sealed class EFAllgemeinView : UserControl, ISmartPartInfoProvider
	{
		/// <summary>
		/// Injected by the object builder. Most members dereference it without a null check, so it
		/// must be set before OnLoad or any event handler runs.
		/// </summary>
		private EFAllgemeinController _controller;

		/// <summary>
		/// Filled by SetGridSettings, so both ReadGridSettings and WriteGridSettings need
		/// SetGridSettings to have run first.
		/// </summary>
		private ISettingsManager _settingsManager;

		/// <summary>
		/// Schalter zum ein- und ausschalten aller Datenbankzugriffe
		/// </summary>
		private const bool DbZugriffAktiv = true;

		/// <summary>
		/// Cache for the message manager, filled on first access through MessageService.
		/// </summary>
		private IMessageManager dflmessageserviceManager;

		/// <summary>
		/// asks for changes on items before leaving them
		/// </summary>
		private bool _askForChanges;

		/// <summary>
		/// Backing field for SmartPartTitel; the same text is also copied into the window info
		/// title.
		/// </summary>
		private string _smartPartTitel;

		/// <summary>
		/// Serialized form of the controller's empty item, taken in OnLoad; IsCurrentItemEmpty
		/// compares the current item byte for byte against it.
		/// </summary>
		private byte[] _leererGegenstand;

		/// <summary>
		/// Serialized snapshot of the selected item, taken when it was selected or last saved;
		/// comparing the current bytes with it shows whether the user changed anything.
		/// </summary>
		private byte[] _originalAusgewaehlterGegenstand;
		/// <summary>
		/// XML text of the same snapshot; CheckForUnsavedChanges compares this text form rather
		/// than the bytes.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
		private string _originalAusgewaehlterGegenstandXml;

		/// <summary>
		/// ausgewählter Gegenstand
		/// </summary>
		private IEFCommonData _ausgewaehlterGegenstand;

		/// <summary>
		/// Designer container for components such as the binding source; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Starts with only the controller type as data source and receives the controller instance
		/// in OnLoad; the Enabled state of the four list buttons is bound through it to the
		/// controller's Enable properties.
		/// </summary>
		private BindingSource bindingSourceEFAllgemein;

		/// <summary>
		/// Describes the hosting window: modal, not in the taskbar, with OK and Cancel as accept
		/// and cancel buttons; its title is also passed to the confirmation messages.
		/// </summary>
		private WindowSmartPartInfo windowSmartPartInfo1;

		private ExtendedTableLayoutPanel extendedTablelLayoutMain;

		/// <summary>
		/// Bound directly to the controller's item list; only single selection is allowed, and the
		/// selection handlers read just the first selected row.
		/// </summary>
		private ExtendedGrid gridGegenstandsListe;

		private ExtendedTableLayoutPanel extendedTableLayoutPanelGridButtons;

		private System.Windows.Forms.Button btnNeu;

		private System.Windows.Forms.Button btnDuplizieren;

		private System.Windows.Forms.Button btnLoeschen;

		private System.Windows.Forms.Button btnAuswertung;

		/// <summary>
		/// Tab 0 holds the entry part; tab 1 holds the valuation part, and it is removed in OnLoad
		/// when no valuation part exists.
		/// </summary>
		private ExtendedTabControl extendedTabControl;

		private ExtendedTableLayoutPanel extendedTableLayoutPanelDialogButtons;

		private System.Windows.Forms.Button btnOK;

		private System.Windows.Forms.Button btnAbbrechen;

		private HelpButton helpButton1;

		/// <summary>
		/// Holds the window info and answers GetSmartPartInfo requests.
		/// </summary>
		private SmartPartInfoProvider infoProvider;

		/// <summary>
		/// Initialisiert eine neue Instanz der <see cref="EFAllgemeinView"/> Klasse.
		/// </summary>
		public EFAllgemeinView()
		{
			// Builds only the controls; anything that needs the controller waits for OnLoad.
			InitializeComponent();
		}

		/// <summary>
		/// Gets/Sets the smart part title
		/// </summary>
		[State("DORVAFEN.State.SmartPartTitel")]
		public string SmartPartTitel
		{
			get => this._smartPartTitel;
			set
			{
				this._smartPartTitel = value;
				this.windowSmartPartInfo1.Title = this._smartPartTitel;
				// Raising the refresh event lets the hosting window pick up the new title.
				this.FireRefreshSmartPartInfo();
			}
		}

		/// <summary>
		/// Set und Get fuer Controller -> Properties werden von ObjectBuilder 'gesetzt'
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.ThrowException)]
		public EFAllgemeinController Controller
		{
			get => this._controller;
			set => this._controller = value;
		}

		/// <summary>
		/// Zugriff auf den Parent Workitem
		/// </summary>
		private IEFAllgemeinHandler AllgemeinHandlerWorkItem
		{
			get
			{
				// Each link is checked so that the property returns null instead of throwing when
				// the controller, its work item or the parent is missing, or when the parent does
				// not implement the handler interface; callers test for null.
				if ((this._controller != null)
				    && (this._controller.WorkItem != null)
				    && (this._controller.WorkItem.Parent != null))
				{
					return this._controller.WorkItem.Parent as IEFAllgemeinHandler;
				}
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the selected item and remembers its original state.
		/// </summary>
		private IEFCommonData AusgewaehlterGegenstand
		{
			get => this._ausgewaehlterGegenstand;
			set
			{
				// Both snapshots are taken before the reference is stored, so later edits to the
				// same object show up as differences from them.
				this._originalAusgewaehlterGegenstand = DORVAFENObjectComparer.SerializeObject(value);
				this._originalAusgewaehlterGegenstandXml = DORVAFENObjectComparer.DumpToXml(value);
				this._ausgewaehlterGegenstand = value;
			}
		}

		/// <summary>
		/// fragt den MessageService-Bus nach verfügbarem Service
		/// </summary>
		public IMessageManager MessageService
		{
			get
			{
				if (this.dflmessageserviceManager == null)
				{
					// Resolved once from the root work item's services; this needs the controller
					// and its work item to be present.
					this.dflmessageserviceManager = this._controller.WorkItem.RootWorkItem.Services.Get<IMessageManager>();
				}
				return this.dflmessageserviceManager;
			}
		}

		/// <summary>
		/// Setzt die Grid-Einstellungen.
		/// </summary>
		private void SetGridSettings()
		{
			// Re-fetched on every call, so OnLeave always writes through the current work item's
			// manager.
			this._settingsManager = this._controller.WorkItem.Services.Get<ISettingsManager>();
			// The key depends on the entry tab part's key, so each entry part keeps its own grid
			// layout; for example a part keyed K stores its layout under
			// "GridSettingsEFAllgemein.K". The cast throws if the state object is not keyed.
			this.gridGegenstandsListe.Key = "GridSettingsEFAllgemein."
			                                + ((IKeyedObject)(ISmartPart)this._controller.State["DORVAFEN.State.EFAllgemeinTabErfassung"]).Key;
			this.gridGegenstandsListe.DefaultSettingsContextKey = "TorderelDefault";
			// Single selection matches the selection handlers, which only use the first selected
			// row.
			this.gridGegenstandsListe.MultiSelect = false;
		}

		/// <summary>
		/// Schreibt die Gridsettings für alle Controls
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void WriteGridSettings()
		{
			try
			{
				// Pending settings are written first, then the grid layout under its own key.
				// Errors are only traced and shown, so leaving the control is never blocked by
				// them.
				this._settingsManager.WriteAllSettings();

				var gridSettings = (GridSettings)this.gridGegenstandsListe.SaveSettings(this.gridGegenstandsListe);
				this._settingsManager.WriteSettings(gridSettings, this.gridGegenstandsListe.Key);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// WriteGridSettings bei Verlassen der UserControls ausführen
		/// </summary>
		/// <param name="e">
		/// The e.
		/// </param>
		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave(e);

			// SetGridSettings runs again so that the manager and the key are current before the
			// layout is written.
			this.SetGridSettings();
			this.WriteGridSettings();
		}

		/// <summary>
		/// OwnerWorkItem wird gesetzt, nachdem es durch ObjectBuilder 'aufgeloest' wurde
		/// </summary>
		/// <param name="e">
		/// EventArgs
		/// </param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The order matters: the owner work item is set before the grid gets its data, the
			// column layout is applied after binding, and the saved settings are read only after
			// SetGridSettings has set the key.
			this.SetOwnerWorkItemForGrid();
			this.SetGridBindingSource();
			this.ConfigureGridSpaltenLayout();

			// GridSettings
			this.SetGridSettings();
			this.ReadGridSettings();

			// Ketab
			this.extendedTabControl.Tabs[0].SmartPart = (ISmartPart)this._controller.State["DORVAFEN.State.EFAllgemeinTabErfassung"];
			// A missing valuation part removes tab 1 entirely instead of hiding it;
			// OnShowBewertungTabe later addresses the tab by index 1.
			if (this._controller.State["DORVAFEN.State.EFAllgemeinTabBewertung"] != null)
			{
				this.extendedTabControl.Tabs[1].SmartPart = (ISmartPart)this._controller.State["DORVAFEN.State.EFAllgemeinTabBewertung"];
			}
			else
			{
				this.extendedTabControl.RemoveTab(1);
			}
			// Standardobjekt serialisieren
			this._leererGegenstand = DORVAFENObjectComparer.SerializeObject(this._controller.LeererGegenstand);

			// The flags are set before the controller becomes the binding source, so the bound
			// buttons read their enabled state as true.
			this._askForChanges = true;
			this._controller.EnableGegenstandButtons = true;
			this._controller.EnableNeuButton = true;
			this._controller.EnableLDuplizierenButton = true;
			this._controller.EnableLoeschenButton = true;
			this._controller.EnableListeButton = true;

			this.SetControllerAsBindingSource();

			this.InitGridGegenstandslisteContextMenu();
		}

		/// <summary>
		/// Legt die Kontextmenüs der Grids fest. Das HeaderContextMenu wird auch als
		/// BodyContextMenu verwendet.
		/// </summary>
		private void InitGridGegenstandslisteContextMenu()
		{
			this.gridGegenstandsListe.BodyContextMenuKey = this.gridGegenstandsListe.HeaderContextMenuKey;
		}

		/// <summary>
		/// Konfiguriert das Spaltenlayout für das Grid Gegenstände.
		/// </summary>
		private void ConfigureGridSpaltenLayout()
		{
			var handler = this._controller.WorkItem.Parent as IEFAllgemeinHandler;
			if (handler != null)
			{
				handler.ConfigureGridGegenstaendeSpaltenLayout(this.gridGegenstandsListe);
			}
		}

		/// <summary>
		/// uebergibt das Controller Object an das BindingSource, als Datenquelle. Nach dieser
		/// Aktion koennen nur jene Properties, die im Controller public vorhanden sind, auf
		/// der UI an View gebunden werden. -> OneWay Binding, das bedeutet keine Aktualisierung
		/// der Propertie im Controller bei Wertaenderung der Property im UI.
		/// </summary>
		private void SetControllerAsBindingSource()
		{
			// This replaces the type-only data source from the designer with the live controller
			// instance.
			this.bindingSourceEFAllgemein.DataSource = this._controller;
		}

		/// <summary>
		/// Gets the smart part info with the specified type
		/// </summary>
		/// <param name="smartPartInfoType">type of the smart part info to retrieve</param>
		/// <returns>The smart part info</returns>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// Delegates to the provider, which holds the window info created in
			// InitializeComponent.
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>Represents the method that will handle the <see cref="E:RefreshSmartPartInfo"/> event of a <see cref="ISmartPartInfoProvider"/>.</summary>
		public event EventHandler RefreshSmartPartInfo;

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void FireRefreshSmartPartInfo()
		{
			// The handler is copied to a local first, so an unsubscribe between the null check and
			// the call cannot cause a null reference.
			var handler = this.RefreshSmartPartInfo;
			handler?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Bindet das Grid an das BindingSource, als Datenquelle.
		/// </summary>
		private void SetGridBindingSource()
		{
			// The grid binds to the controller's list directly, not through the binding source.
			this.gridGegenstandsListe.DataSource = this._controller.GegenstandsListe;
		}

		/// <summary>
		/// setzt den OwnerWorkItem für den DataSource des Grids,
		/// an passender Stelle aufrufen
		/// </summary>
		private void SetOwnerWorkItemForGrid()
		{
			this.gridGegenstandsListe.OwnerWorkItem = this._controller.WorkItem;
		}

		/// <summary>
		/// Liest die Gridsettings für alle Controls
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void ReadGridSettings()
		{
			try
			{
				// Failures are traced and shown, and loading goes on without the saved layout.
				var gridSettings = this._settingsManager.ReadSettings<GridSettings>(this.gridGegenstandsListe.Key);

				this.gridGegenstandsListe.LoadSettings(this.gridGegenstandsListe, gridSettings);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Refreshes the grid gegenstaende.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		[EventSubscription("topic://DORVAFEN.Event.RefreshGridAllgemein", ThreadOption.UserInterface)]
		public void OnRefreshGridAllgemein(object sender, EventArgs e)
		{
			try
			{
				// Exceptions are shown and then rethrown to the publisher of the refresh topic.
				this.gridGegenstandsListe.Refresh();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
				throw;
			}
		}

		/// <summary>
		/// Handles the SelectionChanged event of the _gridGegenstaende control.
		/// </summary>
		/// <param name="sender">
		/// The source of the event.
		/// </param>
		/// <param name="e">
		/// The <see cref="T:System.EventArgs"/> instance containing the event data.
		/// </param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void GridGegenstandsListeSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			try
			{
				// Only a selection with at least one row loads an item; every other case sets the
				// selected item to null. The order is: store and snapshot, publish edit, update
				// buttons, refresh or clear error messages, run activation logic, set focus.
				if ((e != null)
				    && (this._controller != null)
				    && (e.Selection != null)
				    && (e.Selection.Rows != null)
				    && (e.Selection.Rows.Count > 0))
				{
					this.AusgewaehlterGegenstand = (IEFCommonData)e.Selection.Rows[0].BindedObject;
					this.FireGegenstandBearbeiten(this.AusgewaehlterGegenstand);
					this.EnableButtons();

					// Error messages are refreshed only when the list has more than one entry and
					// the item is not the empty template; a list holding only the untouched new
					// row clears them instead.
					if (this._controller.GegenstandsListe.Count > 1 && !this.IsCurrentItemEmpty())
					{
						this.FireRefreshErrorMessages();
					}
					else
					{
						this.FireClearErrorMessages();
					}

					this.FireExecuteActivationLogic();
					this.FireInitFocusBezeichnung();
				}
				else
				{
					this.AusgewaehlterGegenstand = null;
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void EnableButtons()
		{
		}

		/// <summary>
		/// Handles the event for enabling the list buttons.
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		[EventSubscription("topic://DORVAFEN.Event.EnableListButtons", ThreadOption.UserInterface)]
		public void EnableListeButtons(object sender, EventArgs e)
		{
		}

		/// <summary>Occurs when the activation logic is to be executed.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandExecuteActivationLogic", PublicationScope.Global)]
		public event EventHandler ExecuteActivationLogic;

		/// <summary>Raises the execute activation logic event.</summary>
		private void FireExecuteActivationLogic()
		{
			// Subscribers receive null event data here, not EventArgs.Empty.
			EventHandler handler = this.ExecuteActivationLogic;
			handler?.Invoke(this, null);
		}
		/// <summary>Occurs when an item is to be edited.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandBearbeiten", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandBearbeiten;

		/// <summary>Raises the edit item event.</summary>
		private void FireGegenstandBearbeiten(IEFCommonData gegenstand)
		{
			// The item is wrapped in DataEventArgs so that subscribers receive it as their data.
			EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandBearbeiten;
			if (handler != null)
			{
				var e = new DataEventArgs<IEFCommonData>(gegenstand);
				handler(this, e);
			}
		}

		/// <summary>Occurs when a new item is to be created.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandNeu", PublicationScope.Global)]
		public event EventHandler GegenstandNeu;

		/// <summary>
		/// Published without data; subscribers decide what the new item looks like.
		/// </summary>
		private void FireGegenstandNeu()
		{
			EventHandler handler = this.GegenstandNeu;
			handler?.Invoke(this, null);
		}

		/// <summary>Occurs when an item is to be saved.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandSpeichern", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSpeichern;

		/// <summary>Raises the save item event.</summary>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gegenstand")]
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void FireGegenstandSpeichern(IEFCommonData gegenstand)
		{
			EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandSpeichern;
			if (handler != null)
			{
				var e = new DataEventArgs<IEFCommonData>(gegenstand);
				handler(this, e);
			}
		}

		private void BtnAuswertungClick(object sender, EventArgs e)
		{
			// The check may validate, ask the user and save the current item; the evaluation opens
			// only if the check passes. The select event published afterwards is also handled by
			// this view and makes the same item the active row again.
			if (this.AllgemeinHandlerWorkItem != null
			    && this.IsCurrentItemSuccessfullySavedAndValid())
			{
				this.AllgemeinHandlerWorkItem.CreateAndShowEFAuswertung();
				this.FireGegenstandSelektieren(this.AusgewaehlterGegenstand);
			}
		}

		/// <summary>Occurs when an item is to be selected.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandSelektieren", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandSelektieren;

		/// <summary>Raises the select item event.</summary>
		private void FireGegenstandSelektieren(IEFCommonData gegenstand)
		{
			// This view subscribes to the same topic in OnGegenstandSelektieren.
			EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandSelektieren;
			if (handler != null)
			{
				var e = new DataEventArgs<IEFCommonData>(gegenstand);
				handler(this, e);
			}
		}

		private void BtnLoeschenClick(object sender, EventArgs e)
		{
			this.HandleGegenstandLoeschen();
		}

		/// <summary>
		/// Deletion needs a parent handler and a selected item. Only the answer No aborts; any
		/// other result goes on, and the neighbouring row from PreviousObjectInRow is passed along
		/// as the position to select next.
		/// </summary>
		private void HandleGegenstandLoeschen()
		{
			if (this.AllgemeinHandlerWorkItem != null
			    && this.AusgewaehlterGegenstand != null)
			{
				if (this.MessageService.Show<MessageResult>("Torderel.DORVAFEN.Messages.01023")
				    == MessageResult.No)
				{
					return;
				}

				this.FireGegenstandLoeschen(this.AusgewaehlterGegenstand, this.PreviousObjectInRow(this.AusgewaehlterGegenstand));
			}
		}

		/// <summary>
		/// Returns whether the view may move on from the current item. The empty template always
		/// passes. Otherwise the parent handler validates it: Error shows a message and fails;
		/// Warning asks the user, where Cancel fails, No clears the messages and Yes keeps them. A
		/// changed or never-saved item is then saved through an event. The parent handler must be
		/// present, because it is used without a null check.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "selectedItem")]
		private bool IsCurrentItemSuccessfullySavedAndValid()
		{
			// ist eine leere Position selektiert -> alles okay
			if (this.IsCurrentItemEmpty())
			{
				this.FireClearErrorMessages();
				return true;
			}

			DORVAFENValidationResult validationResult = this.AllgemeinHandlerWorkItem.IsValid(this.AusgewaehlterGegenstand);
			switch (validationResult)
			{
				case DORVAFENValidationResult.HasErrors:
					this.MessageService.Show("Torderel.DORVAFEN.Messages.01020");
					this.FireRefreshErrorMessages();
					return false;
				case DORVAFENValidationResult.HasWarnings:
					// A Warning answer other than Yes, No or Cancel falls through the inner switch
					// and continues like Yes.
					MessageResult availabilityResult = this.MessageService.Show<MessageResult>(
						"Torderel.DORVAFEN.Messages.01021",
						this.windowSmartPartInfo1.Title);

					switch (availabilityResult)
					{
						case MessageResult.Yes:
							break;
						case MessageResult.Cancel:
							return false;
						case MessageResult.No:
							this.FireClearErrorMessages();
							break;
					}

					break;
			}

			// Daten wurden geändert
			if (!DORVAFENObjectComparer.SerializeObject(this.AusgewaehlterGegenstand).SequenceEqual(this._originalAusgewaehlterGegenstand)
			    || this.AusgewaehlterGegenstand.IdGegenstand == -1 && this.AusgewaehlterGegenstand.IdRecSet == -1)
			{
				// Saving happens when the bytes differ from the snapshot, or when both ids are -1
				// (an item that was never stored), even if it is unchanged; for example, an
				// untouched copy with ids -1/-1 is still saved.
				this.FireGegenstandSpeichern(this.AusgewaehlterGegenstand);
				// Refreshing both snapshots after saving means a second call right away finds no
				// change and does not save again.
				this._originalAusgewaehlterGegenstand = DORVAFENObjectComparer.SerializeObject(this.AusgewaehlterGegenstand);
				this._originalAusgewaehlterGegenstandXml = DORVAFENObjectComparer.DumpToXml(this.AusgewaehlterGegenstand);
			}

			return true;
		}

		private bool IsCurrentItemEmpty()
		{
			// Byte equality with the template means nothing has been entered yet, as with a
			// freshly added row.
			return DORVAFENObjectComparer.SerializeObject(this.AusgewaehlterGegenstand).SequenceEqual(this._leererGegenstand);
		}

		/// <summary>Occurs when the error messages are to be refreshed.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", PublicationScope.Global)]
		public event EventHandler RefreshErrorMessages;

		/// <summary>Raises the refresh error messages event.</summary>
		private void FireRefreshErrorMessages()
		{
			// Passes null as event data.
			EventHandler handler = this.RefreshErrorMessages;
			handler?.Invoke(this, null);
		}

		/// <summary>Occurs when the error messages are to be cleared.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandClearErrorMessages", PublicationScope.Global)]
		public event EventHandler ClearErrorMessages;

		/// <summary>Raises the clear error messages event.</summary>
		private void FireClearErrorMessages()
		{
			// Passes null as event data.
			EventHandler handler = this.ClearErrorMessages;
			handler?.Invoke(this, null);
		}

		/// <summary>Occurs when the focus is to be set initially.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandInitFocus", PublicationScope.Global)]
		public event EventHandler InitFocusPosition;

		/// <summary>Raises the init focus event.</summary>
		private void FireInitFocusBezeichnung()
		{
			// Passes null as event data.
			EventHandler handler = this.InitFocusPosition;
			handler?.Invoke(this, null);
		}

		/// <summary>
		/// Fügt eine neue leere Position in die Grid-Liste ein
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void BtnNeuClick(object sender, EventArgs e)
		{
			try
			{
				// Selecting the still-empty row and pressing New does nothing, so no second empty
				// item is requested; otherwise the current item must pass the save and validation
				// check first.
				if (!this.IsCurrentItemEmpty() && this.IsCurrentItemSuccessfullySavedAndValid())
				{
					this.FireGegenstandNeu();
					this.FireClearErrorMessages();
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void BtnDuplizierenClick(object sender, EventArgs e)
		{
			try
			{
				// The same rule as for New applies: an empty item is not copied, and a filled one
				// is saved and validated before the copy event is published.
				if (!this.IsCurrentItemEmpty() && this.IsCurrentItemSuccessfullySavedAndValid())
				{
					this.FireGegenstandDuplizieren(this.AusgewaehlterGegenstand);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>Occurs when an item is to be duplicated.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandDuplizieren", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IEFCommonData>> GegenstandDuplizieren;

		/// <summary>Raises the duplicate item event.</summary>
		private void FireGegenstandDuplizieren(IEFCommonData gegenstand)
		{
			EventHandler<DataEventArgs<IEFCommonData>> handler = this.GegenstandDuplizieren;
			if (handler != null)
			{
				var e = new DataEventArgs<IEFCommonData>(gegenstand);
				handler(this, e);
			}
		}

		/// <summary>Occurs when an item is to be deleted.</summary>
		[EventPublication("topic://DORVAFEN.Event.GegenstandLoeschen", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<GegenstandLoeschenEventArgs>> GegenstandLoeschen;

		/// <summary>Raises the delete item event.</summary>
		private void FireGegenstandLoeschen(IEFCommonData gegenstand, IEFCommonData previousObject)
		{
			EventHandler<DataEventArgs<GegenstandLoeschenEventArgs>> handler = this.GegenstandLoeschen;
			if (handler != null)
			{
				// The event carries the item to delete and the row to select afterwards.
				var args = new GegenstandLoeschenEventArgs();
				args.GegenstandToDelete = gegenstand;
				args.GegenstandNewPosition = previousObject;
				// The database is touched only when both ids are positive; for example, a new item
				// with ids -1/-1 is removed only from the list.
				args.DeleteInDB = gegenstand.IdGegenstand > 0 && gegenstand.IdRecSet > 0;

				var e = new DataEventArgs<GegenstandLoeschenEventArgs>(args);
				handler(this, e);
			}
		}

		/// <summary>
		/// selects a grid row depending on a passed object when view is loaded
		/// new position, clone, etc.
		/// </summary>
		/// <param name="sender">
		/// event sender
		/// </param>
		/// <param name="e">
		/// The event args
		/// </param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.GegenstandSelektieren", ThreadOption.UserInterface)]
		public void OnGegenstandSelektieren(object sender, DataEventArgs<IEFCommonData> e)
		{
			try
			{
				// A null argument throws; like every other exception here, it is shown and then
				// rethrown.
				Guard.ArgumentNotNull(e, nameof(e));

				this.SetActiveRow(e.Data);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}

		/// <summary>
		/// Blendet das Bewertungs-Tab ein oder aus.
		/// </summary>
		/// <param name="sender"> The sender.</param>
		/// <param name="e"> The e.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.ShowBewertungTabe", ThreadOption.UserInterface)]
		public void OnShowBewertungTabe(object sender, DataEventArgs<bool> e)
		{
			try
			{
				// Only a non-null argument carrying true shows tab 1; null or false hides it.
				if (e != null && e.Data)
				{
					this.extendedTabControl.ShowTab(1);
				}
				else
				{
					this.extendedTabControl.HideTab(1);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Workflow");
				throw;
			}
		}

		private void SetActiveRow(IEFCommonData gegenstandToActivate)
		{
			// Rows are matched by IdGegenstand alone, and the first row is the fallback when
			// nothing matches. Several new items that all have id -1 therefore resolve to the
			// first of them. Reading rows[0] needs at least one row in the grid.
			IList<GridRow> rows = this.gridGegenstandsListe.GetRows(0);
			var gridrowToActivate = rows[0];

			foreach (GridRow row in rows)
			{
				if (((IEFCommonData)row.BindedObject).IdGegenstand == gegenstandToActivate.IdGegenstand)
				{
					gridrowToActivate = row;
					break;
				}
			}

			this.gridGegenstandsListe.ActiveRow = gridrowToActivate;
		}

		private bool ExistsInGrid(IEFCommonData gegenstandToCheck)
		{
			// Matching is by IdGegenstand only, so any row with the same id counts as present.
			foreach (GridRow row in this.gridGegenstandsListe.GetRows(0))
			{
				if (((IEFCommonData)row.BindedObject).IdGegenstand == gegenstandToCheck.IdGegenstand)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// find the object before the passed one in row
		/// </summary>
		/// <param name="gegenstandToCheck">
		/// The current gegenstand
		/// </param>
		/// <returns>
		/// The previous gegenstand
		/// </returns>
		private IEFCommonData PreviousObjectInRow(IEFCommonData gegenstandToCheck)
		{
			// With zero or one row there is no neighbour. With two rows the other row is returned.
			// With more rows the loop returns the row just before the match: for rows A, B, C and
			// C as the argument, B is returned. If A matches, A itself is returned; if nothing
			// matches, the last row is returned.
			IList<GridRow> rows = this.gridGegenstandsListe.GetRows(0);

			switch (rows.Count)
			{
				// no rows
				case 0:
				// also no rows with 1 object (because of empty new position)
				case 1:
					return null;

				case 2:
					// 0. row is not current, return 0. row
					if (((IEFCommonData)rows[0].BindedObject).IdGegenstand != gegenstandToCheck.IdGegenstand)
					{
						return (IEFCommonData)rows[0].BindedObject;
					}

					// 0. row is current, return 1. row
					return (IEFCommonData)rows[1].BindedObject;

				default:
					// 0. row is first row per default
					var previousObj = rows[0].BindedObject as IEFCommonData;

					foreach (var row in rows)
					{
						var currentObj = (IEFCommonData)row.BindedObject;
						if (currentObj != null && currentObj.IdGegenstand == gegenstandToCheck.IdGegenstand)
						{
							break;
						}

						previousObj = row.BindedObject as IEFCommonData;
					}

					return previousObj;
			}
		}

		/// <summary>
		/// checf if we may leave the object (especially if we leave a new one after editing something)
		/// </summary>
		/// <param name="sender">
		/// The sender.
		/// </param>
		/// <param name="e">
		/// The e.
		/// </param>
		private void GridGegenstandsListeSelectionChanging(object sender, SelectionChangingEventArgs e)
		{
			Guard.ArgumentNotNull(e, nameof(e));
			// A change to an empty selection is always allowed.
			if (e.NewSelection.Rows.Count <= 0)
			{
				return;
			}

			// The check runs only when the new row has a different id and the current item is
			// still in the grid, so a row that was just deleted does not block the move. A failed
			// check re-activates the old row and cancels the change.
			if ((this.AusgewaehlterGegenstand != null)
			    && (this.AusgewaehlterGegenstand.IdGegenstand
			        != ((IEFCommonData)e.NewSelection.Rows[0].BindedObject).IdGegenstand))
			{
				if (this.ExistsInGrid(this.AusgewaehlterGegenstand))
				{
					if (!this.IsCurrentItemSuccessfullySavedAndValid())
					{
						this.SetActiveRow(this.AusgewaehlterGegenstand);

						e.Cancel = true;
					}
				}
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[EventSubscription("topic://DORVAFEN.Event.CheckForUnsavedChanges", ThreadOption.UserInterface)]
		public void CheckForUnsavedChanges(object sender, EventArgs e)
		{
			// An empty item, or a turned-off flag (set by BtnOkClick), skips the question. The
			// flag is reset to true so that the next check asks again.
			if (this.IsCurrentItemEmpty() || !this._askForChanges)
			{
				this._askForChanges = true;
				return;
			}

			if (this.AusgewaehlterGegenstand != null)
			{
				// The comparison is case-sensitive and culture-aware on the XML text. Yes stores
				// the result of the save and validation check as the closing permission; No clears
				// the error messages and leaves the permission unchanged; Cancel forbids closing.
				string currentEFBruttoerloesXml = DORVAFENObjectComparer.DumpToXml(this.AusgewaehlterGegenstand);
				if (string.Compare(
						this._originalAusgewaehlterGegenstandXml,
						currentEFBruttoerloesXml,
						false,
						System.Globalization.CultureInfo.CurrentCulture)
				    != 0)

				{
					var messageResult = this.MessageService.Show<MessageResult>(
						"Torderel.DORVAFEN.Messages.01022",
						this.windowSmartPartInfo1.Title);
					switch (messageResult)
					{
						case MessageResult.Yes:
							this._controller.State["DORVAFEN.State.EFSchliessenErlaubt"] =
								this.IsCurrentItemSuccessfullySavedAndValid();
							break;
						case MessageResult.No:
							this.FireClearErrorMessages();
							break;
						case MessageResult.Cancel:
							this._controller.State["DORVAFEN.State.EFSchliessenErlaubt"] = false;
							break;
					}
				}
			}
		}

		/// <summary>
		/// True when the item serializes to exactly the given reference bytes.
		/// </summary>
		private static bool IsEqual(IEnumerable<byte> referenceItem, object currentItemToCheck)
		{
			return DORVAFENObjectComparer.SerializeObject(currentItemToCheck).SequenceEqual(referenceItem);
		}

		private void BtnOkClick(object sender, EventArgs e)
		{
			// muss gemacht, damit beim schliessen von WindowSmartpart keine 2
			// Fragen wegen nicht gemachte Aenderung erscheinen -> askForChanges-
			// Schalter

			this._controller.State["DORVAFEN.State.EFSchliessenErlaubt"] = this.IsCurrentItemSuccessfullySavedAndValid();
			this._askForChanges = false;
		}

		private void GridGegenstandsListeKeyDown(object sender, KeyEventArgs e)
		{
			// The Delete key takes the same confirmed path as the delete button.
			if (e.KeyCode == Keys.Delete)
			{
				this.HandleGegenstandLoeschen();
			}
		}

		/// <summary>
		/// Gibt die verwendeten Ressourcen frei.
		/// </summary>
		/// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
		protected override void Dispose(bool disposing)
		{
			// Releasing the designer container also disposes the binding source registered in it.
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the layout: the grid and its buttons in the top row, the tabs below them, the
		/// dialog buttons at the bottom. Tab 1 starts invisible. The four list buttons bind Enabled
		/// to the controller flags with formatting enabled, and the window is modal with a minimum
		/// size of 780 by 380.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(EFAllgemeinView));
			var extendedTabInfoErfassung = new ExtendedTabInfo();
			var extendedTabInfoBewertung = new ExtendedTabInfo();
			this.bindingSourceEFAllgemein = new BindingSource(this.components);
			this.windowSmartPartInfo1 = new WindowSmartPartInfo();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.extendedTablelLayoutMain = new ExtendedTableLayoutPanel();
			this.extendedTabControl = new ExtendedTabControl();
			this.gridGegenstandsListe = new ExtendedGrid();
			this.extendedTableLayoutPanelGridButtons = new ExtendedTableLayoutPanel();
			this.btnNeu = new System.Windows.Forms.Button();
			this.btnDuplizieren = new System.Windows.Forms.Button();
			this.btnLoeschen = new System.Windows.Forms.Button();
			this.btnAuswertung = new System.Windows.Forms.Button();
			this.extendedTableLayoutPanelDialogButtons = new ExtendedTableLayoutPanel();
			this.helpButton1 = new HelpButton();
			this.infoProvider = new SmartPartInfoProvider();
			((System.ComponentModel.ISupportInitialize)this.bindingSourceEFAllgemein).BeginInit();
			this.extendedTablelLayoutMain.SuspendLayout();
			this.extendedTableLayoutPanelGridButtons.SuspendLayout();
			this.extendedTableLayoutPanelDialogButtons.SuspendLayout();
			this.SuspendLayout();

			// bindingSourceEFAllgemein
			this.bindingSourceEFAllgemein.DataSource = typeof(EFAllgemeinController);

			// windowSmartPartInfo1
			this.windowSmartPartInfo1.AcceptButton = this.btnOK;
			this.windowSmartPartInfo1.CancelButton = this.btnAbbrechen;
			this.windowSmartPartInfo1.Description = "";
			this.windowSmartPartInfo1.MinimumSize = new System.Drawing.Size(780, 380);
			this.windowSmartPartInfo1.Modal = true;
			this.windowSmartPartInfo1.ShowInTaskbar = false;
			this.windowSmartPartInfo1.Title = "{0}";
			this.infoProvider.Items.Add(this.windowSmartPartInfo1);

			// btnOK
			this.btnOK.DialogResult = DialogResult.OK;
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.BtnOkClick);

			// btnAbbrechen
			this.btnAbbrechen.DialogResult = DialogResult.Cancel;
			resources.ApplyResources(this.btnAbbrechen, "btnAbbrechen");
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = true;

			// extendedTablelLayoutMain
			resources.ApplyResources(this.extendedTablelLayoutMain, "extendedTablelLayoutMain");
			this.extendedTablelLayoutMain.Controls.Add(this.extendedTabControl, 1, 3);
			this.extendedTablelLayoutMain.Controls.Add(this.gridGegenstandsListe, 1, 1);
			this.extendedTablelLayoutMain.Controls.Add(this.extendedTableLayoutPanelGridButtons, 3, 1);
			this.extendedTablelLayoutMain.Controls.Add(this.extendedTableLayoutPanelDialogButtons, 1, 5);
			this.extendedTablelLayoutMain.Name = "extendedTablelLayoutMain";
			this.extendedTablelLayoutMain.TabStop = true;

			// extendedTabControl
			this.extendedTablelLayoutMain.SetColumnSpan(this.extendedTabControl, 3);
			resources.ApplyResources(this.extendedTabControl, "extendedTabControl");
			this.extendedTabControl.HideDisabledTabs = false;
			this.extendedTabControl.Name = "extendedTabControl";
			this.extendedTabControl.TabAutoSize = false;
			extendedTabInfoErfassung.SmartPart = null;
			extendedTabInfoErfassung.Title = "Erfassung";
			extendedTabInfoBewertung.SmartPart = null;
			extendedTabInfoBewertung.Title = "Bewertung";
			extendedTabInfoBewertung.Visible = false;
			this.extendedTabControl.Tabs.Add(extendedTabInfoErfassung);
			this.extendedTabControl.Tabs.Add(extendedTabInfoBewertung);
			this.extendedTabControl.TabSize = new System.Drawing.Size(0, 0);
			this.extendedTabControl.UseMnemonic = false;

			// gridGegenstandsListe
			this.gridGegenstandsListe.ActiveCell = null;
			this.gridGegenstandsListe.ActiveRow = null;
			this.gridGegenstandsListe.AlphaNumericComparisonMode = default(AlphaNumericComparisonMode);
			this.gridGegenstandsListe.BodyContextMenuKey = null;
			this.gridGegenstandsListe.CalcFrequency = default(CalcFrequency);
			this.gridGegenstandsListe.CommandBarHost = null;
			this.gridGegenstandsListe.DefaultSettingsContextKey = null;
			this.gridGegenstandsListe.DeferredCalculationsEnabled = false;
			resources.ApplyResources(this.gridGegenstandsListe, "gridGegenstandsListe");
			this.gridGegenstandsListe.GotoSearchStrategy = null;
			this.gridGegenstandsListe.GridSettingsChanged = false;
			this.gridGegenstandsListe.GroupByRowContextMenuKey = null;
			this.gridGegenstandsListe.HeaderContextMenuKey = null;
			this.gridGegenstandsListe.InputDataPrompt = "Bitte geben Sie ein Filterkriterium ein.";
			this.gridGegenstandsListe.Key = null;
			this.gridGegenstandsListe.Name = "gridGegenstandsListe";
			this.gridGegenstandsListe.NoDataPrompt = "Keine Daten vorhanden";
			this.gridGegenstandsListe.OwnerWorkItem = null;
			this.gridGegenstandsListe.PrintTorderelIcon = false;
			this.gridGegenstandsListe.PrintFooter = false;
			this.gridGegenstandsListe.PrintHeader = false;
			this.gridGegenstandsListe.PrintOrientationLandscape = false;
			this.gridGegenstandsListe.ResetColumnCaption = true;
			this.gridGegenstandsListe.SelectedValue = null;
			this.gridGegenstandsListe.SimpleSearchProvider = null;
			this.gridGegenstandsListe.UniversalLayoutGridSettings = null;
			this.gridGegenstandsListe.UniversalLayoutGridSettingsContext = null;
			this.gridGegenstandsListe.UseCalcManager = false;
			this.gridGegenstandsListe.UseDefaultColors = true;
			this.gridGegenstandsListe.ValueMember = null;
			this.gridGegenstandsListe.SelectionChanging += this.GridGegenstandsListeSelectionChanging;
			this.gridGegenstandsListe.SelectionChanged += this.GridGegenstandsListeSelectionChanged;
			this.gridGegenstandsListe.KeyDown += this.GridGegenstandsListeKeyDown;

			// extendedTableLayoutPanelGridButtons
			resources.ApplyResources(this.extendedTableLayoutPanelGridButtons, "extendedTableLayoutPanelGridButtons");
			this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnNeu, 0, 0);
			this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnDuplizieren, 0, 2);
			this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnLoeschen, 0, 4);
			this.extendedTableLayoutPanelGridButtons.Controls.Add(this.btnAuswertung, 0, 6);
			this.extendedTableLayoutPanelGridButtons.Name = "extendedTableLayoutPanelGridButtons";

			// btnNeu
			this.btnNeu.DataBindings.Add(new Binding("Enabled", this.bindingSourceEFAllgemein, "EnableNeuButton", true));
			resources.ApplyResources(this.btnNeu, "btnNeu");
			this.btnNeu.Name = "btnNeu";
			this.btnNeu.UseVisualStyleBackColor = true;
			this.btnNeu.Click += new EventHandler(this.BtnNeuClick);

			// btnDuplizieren
			this.btnDuplizieren.DataBindings.Add(new Binding("Enabled", this.bindingSourceEFAllgemein, "EnableLDuplizierenButton", true));
			resources.ApplyResources(this.btnDuplizieren, "btnDuplizieren");
			this.btnDuplizieren.Name = "btnDuplizieren";
			this.btnDuplizieren.UseVisualStyleBackColor = true;
			this.btnDuplizieren.Click += new EventHandler(this.BtnDuplizierenClick);

			// btnLoeschen
			this.btnLoeschen.DataBindings.Add(new Binding("Enabled", this.bindingSourceEFAllgemein, "EnableLoeschenButton", true));
			resources.ApplyResources(this.btnLoeschen, "btnLoeschen");
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.UseVisualStyleBackColor = true;
			this.btnLoeschen.Click += new EventHandler(this.BtnLoeschenClick);

			// btnAuswertung
			this.btnAuswertung.DataBindings.Add(new Binding("Enabled", this.bindingSourceEFAllgemein, "EnableListeButton", true));
			resources.ApplyResources(this.btnAuswertung, "btnAuswertung");
			this.btnAuswertung.Name = "btnAuswertung";
			this.btnAuswertung.UseVisualStyleBackColor = true;
			this.btnAuswertung.Click += new EventHandler(this.BtnAuswertungClick);

			// extendedTableLayoutPanelDialogButtons
			resources.ApplyResources(this.extendedTableLayoutPanelDialogButtons, "extendedTableLayoutPanelDialogButtons");
			this.extendedTablelLayoutMain.SetColumnSpan(this.extendedTableLayoutPanelDialogButtons, 3);
			this.extendedTableLayoutPanelDialogButtons.Controls.Add(this.btnOK, 3, 0);
			this.extendedTableLayoutPanelDialogButtons.Controls.Add(this.btnAbbrechen, 5, 0);
			this.extendedTableLayoutPanelDialogButtons.Controls.Add(this.helpButton1, 0, 0);
			this.extendedTableLayoutPanelDialogButtons.Name = "extendedTableLayoutPanelDialogButtons";

			// helpButton1
			resources.ApplyResources(this.helpButton1, "helpButton1");
			this.helpButton1.HelpManager = null;
			this.helpButton1.Name = "helpButton1";

			// EFAllgemeinView
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.extendedTablelLayoutMain);
			this.Name = "EFAllgemeinView";
			((System.ComponentModel.ISupportInitialize)this.bindingSourceEFAllgemein).EndInit();
			this.extendedTablelLayoutMain.ResumeLayout(false);
			this.extendedTableLayoutPanelGridButtons.ResumeLayout(false);
			this.extendedTableLayoutPanelDialogButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
