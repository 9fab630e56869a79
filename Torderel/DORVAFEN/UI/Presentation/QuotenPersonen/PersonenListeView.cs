/*
 * Shows the people of an estate in a grid bound to the controller's PersonenListe and hosts the
 * edit smart part taken from the controller state in the single tab below it. The Controller
 * property must be injected before OnLoad, because loading binds the grid, configures columns and
 * the context menu, and points the binding sources at that controller instance. Selecting rows
 * sets the controller's selected person, moves the active row and publishes the edit data for the
 * first selected person. Open and delete commands collect the hidden DbIndex of every selected
 * row, and a refresh event reloads the list and reactivates the selected person's row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Framework.Interop;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Diagnostics;
using Torderel.Framework;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel.CommandBars;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.QuotenPersonen;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.UI.Presentation.QuotenPersonen
{
	[ActionContext( "View" )]
	[SmartPart("DORVAFEN.Type.QuotenPersonenListeView")]
	[SuppressMessage( "Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling" )]
	public partial class PersonenListeView : UserControl, ISmartPartInfoProvider
	{
		/// <summary>
		/// Injected through the Controller property; nearly every method dereferences it without a
		/// null check, so it must be set before the control loads.
		/// </summary>
		QuotenPersonenController controller;
		[SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
		private readonly ISmartPartManager smartPartManager;
		[SuppressMessage( "Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields" )]
		bool isDirty;	
		/// <summary>
		/// Caches the edit data last published, so a selection change that keeps the same person
		/// (same DbIndex) does not rebuild or republish it.
		/// </summary>
		IPersonBearbeitenMaskenDaten PersonBearbeitenMaskenDaten;

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		IPersonValidation ValidationHandler { get { return this.controller != null && this.controller.WorkItem != null ? this.controller.WorkItem as IPersonValidation : null; } }
		#region constructor
		[InjectionConstructor]
		public PersonenListeView([ServiceDependency] ISmartPartManager smartPartManager)
		{
			this.smartPartManager = smartPartManager;
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Set by the object builder through the Dependency attribute; the view only stores and
		/// returns the instance.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.NotAuthorized)]
		public QuotenPersonenController Controller
		{
			get
			{
				return controller;
			}
			set
			{
				controller = value;
			}
		}

		#region Events raised 
		/// <summary>
		/// Published on the action manager topic so the "View" action context becomes active while
		/// this control has focus; OnLeave raises the matching deactivate event.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
		[EventPublication("topic://IActionManager/ActivateActionContext")]
		public event EventHandler<ActionContextEventArgs> ActivateActionContext;

		[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
		[EventPublication("topic://IActionManager/DeactivateActionContext")]
		public event EventHandler<ActionContextEventArgs> DeactivateActionContext;

		#endregion
		/// <summary>
		/// Called from OnEnter; raising nothing when there are no subscribers keeps the null check
		/// from throwing.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ActivateThisActionContext()
		{
			if (this.ActivateActionContext != null)
			{
				this.ActivateActionContext(this, new ActionContextEventArgs(this));					
			}
		}

		/// <summary>
		/// OnEnter
		/// </summary>
		/// <param name="e"></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnEnter(EventArgs e)
		{
			try
			{
				base.OnEnter(e);
				// Runs after the base handler so the context is activated only once the normal
				// Enter processing has completed.
				ActivateThisActionContext();				
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Replaces the type-only data sources set in the designer with the live controller, so the
		/// headline and grid bindings read the controller's current values.
		/// </summary>
		private void SetControllerAsBindingSource()
		{
			bindingSource1.DataSource = Controller;
			iQuotenPersonenMaskenDatenBindingSource.DataSource = Controller;
		}

		private void SetOwnerWorkItemForControls()
		{
			headlinePersonBearbeiten.OwnerWorkItem = this.Controller.WorkItem;
			if (personenGrid != null)
				personenGrid.OwnerWorkItem = this.controller.WorkItem;
		}

		// OnLoad
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				// Order matters here: the grid must have its data source before columns can be
				// looked up by name, and any exception skips all later steps, leaving the tab and
				// bindings unset.
				base.OnLoad(e);
				InitializeListGrid();
				
				SetOwnerWorkItemForControls();
				
				ConfigureGridSpaltenLayout(personenGrid);
				ConfigureGridContextMenus(personenGrid);
				
				Dock = DockStyle.Fill;
				AutoScroll = true;				

				// The edit view is not created here; it is read from the controller's State under
				// this key and placed into the single tab created in the designer.
				etcQuotenPersonen.Tabs[0].SmartPart = (ISmartPart)controller.State["Torderel.DORVAFEN.State.PersonBearbeitenSmartpart"];
				etcQuotenPersonen.SelectTab(0);

				this.isDirty = false;
				// Done last so the bindings resolve only after the grid and tab are fully set up.
				SetControllerAsBindingSource();

				// Stays subscribed until OnApplicationIdle finds a parent form, then removes
				// itself.
				Application.Idle += new EventHandler(OnApplicationIdle);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// sets the handle of the active contextmenus
		/// </summary>
		private void ConfigureGridContextMenus(ExtendedGrid grid)
		{
			// The owner work item is assigned before the menu is built, and the key set at the end
			// must equal the name passed to CreatePersonContextMenu, otherwise the body menu would
			// not be found.
			if (grid == null) return;
			grid.OwnerWorkItem = controller.WorkItem;

			ICommandBarHost contextMenu = grid.CommandBarHost;

			((IQuotenPersonenWorkItem)controller.WorkItem).CreatePersonContextMenu(contextMenu, "personenContextMenuBody", 1);

			grid.BodyContextMenuKey = "personenContextMenuBody";
		}

		/// <summary>
		/// OnApplicationIdle()
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		void OnApplicationIdle(object sender, EventArgs e)
		{
			// Removing a newly created delegate works because delegate equality compares target
			// and method, so this drops the handler added in OnLoad.
			try
			{
				if (this.ParentForm != null)
				{
					Application.Idle -= new EventHandler(OnApplicationIdle);
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
				// Unlike the other handlers, the exception is rethrown after being shown.
				throw;
			}
		}


		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		private void ConfigureGridSpaltenLayout(ExtendedGrid grid)
		{
			try
			{
				// Every column is fetched from band 0 by its property name; if one name is
				// missing, the exception is caught below and the columns after it keep their
				// default settings.
				if (grid == null) return;
				
				grid.AllowGroupBy = false;
			
				GridColumn colName = grid.GetColumn(0, "Name");
				colName.DisplayIndex = 0;
				colName.Caption = "Beteiligte Personen";
				colName.ToolTipText = colName.Caption;
				colName.Width = 200;
				colName.MinWidth = 50;

				GridColumn colBeziehung = grid.GetColumn(0, "Beziehung");
				colBeziehung.DisplayIndex = 1;
				colBeziehung.Caption = "Beziehung";
				colBeziehung.ToolTipText = colBeziehung.Caption;
				colBeziehung.Width = 120;
				colBeziehung.MinWidth = 50;

				GridColumn colSteuerklasse = grid.GetColumn(0, "Steuerklasse");
				colSteuerklasse.DisplayIndex = 2;
				colSteuerklasse.Caption = "Steuerklasse";
				// SetColumnStandard copies the caption into the tooltip, so the caption has to be
				// set before this call; here the tooltip becomes "Steuerklasse".
				SetColumnStandard(colSteuerklasse, Alignment.Center);
				colSteuerklasse.Width = 30;
				colSteuerklasse.MinWidth = 16;
				
				GridColumn colErbOrdnung = grid.GetColumn(0, "ErbOrdnung");
				colErbOrdnung.DisplayIndex = 3;
				colErbOrdnung.Caption = "Erbordnung";
				SetColumnStandard(colErbOrdnung, Alignment.Center);

				colErbOrdnung.CellActivation = Activation.RowEdit;
				
				colErbOrdnung.Width = 40;
				colErbOrdnung.MinWidth = 20;

				GridColumn colGesetzlicheQuote = grid.GetColumn(0, "GesetzlicheQuote");
				colGesetzlicheQuote.DisplayIndex = 4;
				colGesetzlicheQuote.Caption = "Gesetzliche Quote";
				SetColumnStandard(colGesetzlicheQuote, Alignment.Center);

				colGesetzlicheQuote.CellActivation = Activation.RowEdit;
				// The quota columns get a SortBruch comparer instead of the default ordering of
				// the displayed value.
				colGesetzlicheQuote.SortComparer = new SortBruch();
				
				colGesetzlicheQuote.Width = 40;
				colGesetzlicheQuote.MinWidth = 20;

				GridColumn colPflichtQuote = grid.GetColumn(0, "PflichtQuote");
				colPflichtQuote.DisplayIndex = 5;
				colPflichtQuote.Caption = "Pflichtquote";
				SetColumnStandard(colPflichtQuote, Alignment.Center);

				colPflichtQuote.CellActivation = Activation.RowEdit;
				colPflichtQuote.SortComparer = new SortBruch();
				
				colPflichtQuote.Width = 40;
				colPflichtQuote.MinWidth = 20;

				GridColumn colGewillkürteQuote = grid.GetColumn(0, "GewillkuerteQuote");
				colGewillkürteQuote.DisplayIndex = 6;
				colGewillkürteQuote.Caption = "Gewillkürte Quote";
				SetColumnStandard(colGewillkürteQuote, Alignment.Center);

				colGewillkürteQuote.CellActivation = Activation.RowEdit;
				colGewillkürteQuote.SortComparer = new SortBruch();

				colGewillkürteQuote.Width = 40;
				colGewillkürteQuote.MinWidth = 20;

				GridColumn colLebend = grid.GetColumn(0, "Lebend");
				colLebend.DisplayIndex = 7;
				colLebend.Caption = "Lebend";
				SetColumnStandard(colLebend, Alignment.Center);

				colLebend.CellActivation = Activation.RowEdit;
				colLebend.Width = 40;
				colLebend.MinWidth = 25;

				GridColumn colAusschlagung = grid.GetColumn(0, "Ausschlagung");
				colAusschlagung.DisplayIndex = 8;
				colAusschlagung.Caption = "Ausschlagung";
				SetColumnStandard(colAusschlagung, Alignment.Center);
					
				colAusschlagung.CellActivation = Activation.RowEdit;
				colAusschlagung.Width = 40;
				colAusschlagung.MinWidth = 25;
				// The columns from here to Mutter are configured but hidden.
				colAusschlagung.Visible = false;

				GridColumn colArtVerzicht = grid.GetColumn(0, "ArtVerzicht");
				colArtVerzicht.DisplayIndex = 9;
				colArtVerzicht.Caption = "Verzicht";
				SetColumnStandard(colArtVerzicht, Alignment.Left);
				colArtVerzicht.CellActivation = Activation.RowEdit;
				colArtVerzicht.MinWidth = 25;
				colArtVerzicht.Visible = false;

				GridColumn colPflichtteilsverzicht = grid.GetColumn( 0, "Pflichtteilsverzicht" );
				colPflichtteilsverzicht.DisplayIndex = 10;
				colPflichtteilsverzicht.Caption = "Pflichtteilsverzicht";
				SetColumnStandard(colPflichtteilsverzicht, Alignment.Left);
				
				colPflichtteilsverzicht.CellActivation = Activation.RowEdit;
				colPflichtteilsverzicht.SortComparer = new SortBruch();

				colPflichtteilsverzicht.Width = 30;
				colPflichtteilsverzicht.MinWidth = 25;
				colPflichtteilsverzicht.Visible = false;

				GridColumn colGatte = grid.GetColumn(0, "Gatte");
				colGatte.DisplayIndex = 11;
				colGatte.Caption = "Gatte/Lebenspartner";
				colGatte.ToolTipText = colGatte.Caption;
				colGatte.CellActivation = Activation.RowEdit;
				colGatte.Width = 200;
				colGatte.MinWidth = 30;
				colGatte.Visible = false;
					
				GridColumn colVater = grid.GetColumn(0, "Vater");
				colVater.DisplayIndex = 12;
				colVater.Caption = "Vater";
				colVater.ToolTipText = colVater.Caption;
				colVater.CellActivation = Activation.RowEdit;
				colVater.Width = 200;
				colVater.MinWidth = 30;
				colVater.Visible = false;
					
				GridColumn colMutter = grid.GetColumn(0, "Mutter");
				colMutter.DisplayIndex = 13;
				colMutter.Caption = "Mutter";
				colMutter.ToolTipText = colMutter.Caption;
				colMutter.CellActivation = Activation.RowEdit;
				colMutter.Width = 200;
				colMutter.MinWidth = 30;
				colMutter.Visible = false;

				// DbIndex is hidden and left out of the settings dialog, yet the command and
				// selection handlers still read it from each row to identify persons.
				var colDbIndex = grid.GetColumn(0, "DbIndex");
				colDbIndex.DisplayIndex = 14;
				GridEnhancements.HideAndExcludeFromSettingsDialog(colDbIndex);

				var colHandle = grid.GetColumn(0, "Handle");
				colHandle.DisplayIndex = 15;
				GridEnhancements.HideAndExcludeFromSettingsDialog(colHandle);

				var colTheQuotenPerson = grid.GetColumn( 0, "TheQuotenPerson" );
				colTheQuotenPerson.DisplayIndex = 16;
				GridEnhancements.HideAndExcludeFromSettingsDialog(colTheQuotenPerson);
						
				// The grid is switched to edit mode and made writable once all columns are set.
				grid.GridMode = GridMode.Edit;
				grid.ReadOnly = false;
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Applies the shared tooltip, row-edit activation and alignment to one column, with the
		/// alignment used for both caption and cell data.
		/// </summary>
		private static void SetColumnStandard(GridColumn column, Alignment alignment)
		{
			column.ToolTipText = column.Caption;
			column.CellActivation = Activation.RowEdit;
			column.CaptionAlignment = alignment;
			column.DataAlignment = alignment;
		}

		private void InitializeListGrid()
		{
			// Replaces the designer's binding source with the controller's list directly, so the
			// grid shows MaskenDaten.PersonenListe as it is at load time.
			this.personenGrid.DataSource = this.Controller.MaskenDaten.PersonenListe;
		}

		/// <summary>
		/// Delegates to the provider component created in InitializeComponent.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>
		/// the event is only raised if the smartpart is not in collapsed state
		/// and is then raised when the smartparts enters visible state
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		/// <summary>
		/// OnLeave raises the DeactivateActionContext to release the action context
		/// </summary>
		/// <param name="e"></param>
		[SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
		protected override void OnLeave(EventArgs e)
		{
			try
			{
				base.OnLeave(e);
				if( DeactivateActionContext != null )
				{
					// Releases the action context activated in OnEnter when focus leaves the
					// control.
					DeactivateActionContext( this, new ActionContextEventArgs( this ) );
				}
			}
			catch( Exception ex )
			{
				DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Presentation" );
			}
		}
		/// <summary>
		/// refreshes the person list and reactivates the row of the selected person.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="eventArgs"></param>
		[EventSubscription( "topic://DORVAFEN.Event.PersonenRefreshDisplay", ThreadOption.UserInterface )]
		public void PersonenRefreshDisplay(object sender, EventArgs eventArgs)
		{
			// Subscribed on the UI thread, so the grid can be touched directly here.
			using (Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", this))
			{
				// Layout is suspended only in the Person view; the same check guards ResumeLayout
				// below so the calls stay paired.
				if (Controller.ArtAnsicht == ArtPersonenAnsicht.Liste)
				{
					SuspendLayout();
				}
				
				this.controller.RefreshPersonenListe();

				if (this.personenGrid != null)
				{
					this.personenGrid.Refresh();
					// Looks up the controller's selected person by database index in the refreshed
					// rows; if it is no longer listed, the active row is left as it is.
					IPersonenSatz modifiedPerson = GetPersonensatzInListe(Controller.SelectedPerson.DBIndex);
					if (modifiedPerson != null)
					{
						SetActiveRow(modifiedPerson);
					}
				}

				if (Controller.ArtAnsicht == ArtPersonenAnsicht.Liste)
				{
					ResumeLayout();
				}
			}
		}
		
		/// <summary>
		/// Enable or disable the "open person" functionality based on the number of 
		/// selected items.
		/// </summary>
		/// <param name="status"></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[ActionStatus("Person.Bearbeiten")]
		public void OnPersonBearbeitenState(CommandStatusQueryResult status)
		{
			try
			{
				if (status != null)
				{
					// The open command is executable when at least one row is selected; errors
					// here are only traced, not shown in a dialog.
					status.Executable = this.personenGrid.Selection != null && this.personenGrid.Selection.Rows.Count > 0;
				}
			}
			catch (Exception ex)
			{
				Tracer.Error("Torderel.DORVAFEN.Presentation", ex);
			}
		}

		/// <summary>
		/// Opens the selected persons.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[ActionTarget("Person.Bearbeiten")]
		public void OnPersonBearbeiten()
		{
			try
			{
				List<int> dbIdList = new List<int>();
				foreach (GridRow row in this.personenGrid.Selection.Rows)
				{
					// Convert.ToInt32 on the cell object gives 0 for a null cell and throws for a
					// value that cannot be converted, which the catch reports.
					int dbIndex = Convert.ToInt32(row.GetCellValue(this.personenGrid.GetColumn(0, "DbIndex")));
					dbIdList.Add(dbIndex);
				}

				// All selected indices are passed together, in selection order.
				this.controller.OpenPerson(dbIdList);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Enable or disable the "delete person" functionality based on the number of 
		/// selected items.
		/// </summary>
		/// <param name="status"></param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[ActionStatus("Person.Loeschen")]
		public void OnPersonLoeschenState(CommandStatusQueryResult status)
		{
			try
			{
				if (status != null)
				{
					status.Executable = this.personenGrid.Selection != null && this.personenGrid.Selection.Rows.Count > 0;
					// Unlike the open command, the delete command is also hidden when nothing is
					// selected.
					status.Visible = status.Executable;
				}
			}
			catch (Exception ex)
			{
				Tracer.Error("Torderel.DORVAFEN.Presentation", ex);
			}
		}

		/// <summary>
		/// Deletes the selected persons.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[ActionTarget("Person.Loeschen")]
		public void OnPersonLoeschen()
		{
			try
			{
				List<int> dbIdList = new List<int>();
				foreach (GridRow row in this.personenGrid.Selection.Rows)
				{
					int dbIndex = Convert.ToInt32(row.GetCellValue(this.personenGrid.GetColumn(0, "DbIndex")));
					dbIdList.Add(dbIndex);
				}

				// The controller receives the database indices, not the row objects, so deletion
				// does not depend on the grid's current sort order.
				this.controller.PersonLoeschen(dbIdList);
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Raises the event to create the report of the person list.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		[ActionTarget("Person.ListeAusgeben")]
		public void OnListeAusgeben()
		{
			FireAuswertungErstellen();
		}

		[EventPublication("topic://DORVAFEN.Event.PersonenAuswertungErstellen", PublicationScope.WorkItem)]
		public event EventHandler PersonenAuswertungErstellen;
		
		private void FireAuswertungErstellen()
		{
			// The event carries no data; null is passed as the EventArgs.
			PersonenAuswertungErstellen?.Invoke(this, null);
		}

		private void PersonenGridSelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			using (Tracer.TraceMethod("Torderel.DORVAFEN.Presentation", this))
			{
				// Refreshes the status of all commands first, so open and delete follow the new
				// selection even when it becomes empty.
				var actionmanager = controller.WorkItem.Services.Get<IActionManager>();
				actionmanager.QueryStatus();

				if (e.Selection.Rows.Count > 0)
				{
					// Only the first selected row drives the edit area; selecting rows with
					// DbIndex 7 and 3 yields the list [7, 3] and the controller selects 7.
					QuotenPerson selectedQuotenPerson = ((IPersonenSatz)e.Selection.Rows[0].BindedObject).TheQuotenPerson;

					List<int> dbIdList = new List<int>();
					foreach (GridRow row in this.personenGrid.Selection.Rows)
					{
						int dbIndex = Convert.ToInt32(row.GetCellValue(this.personenGrid.GetColumn(0, "DbIndex")));
						dbIdList.Add(dbIndex);
					}
					if (dbIdList.Count > 0)
					{

						controller.SetSelectedPerson(dbIdList[0]);
					}
					SetActiveRow((IPersonenSatz)e.Selection.Rows[0].BindedObject);
					// Rebuilds and publishes the edit data only when no data is cached or the
					// person changed; reselecting the same person publishes nothing.
					if (this.PersonBearbeitenMaskenDaten == null || this.PersonBearbeitenMaskenDaten.DbIndex != selectedQuotenPerson.DBIndex)
					{
						PersonBearbeitenMaskenDaten = ((IQuotenPersonenWorkItem)Controller.WorkItem).FillPersonBearbeitenMaskenDaten(selectedQuotenPerson);
						FirePersonBearbeiten(PersonBearbeitenMaskenDaten);
					}
				}
				// Runs for every selection change, including an empty selection.
				FireClearErrorMessages();
			}
		}

		/// <summary>
		/// Scans all grid rows and keeps the last row whose DbIndex matches; returns null when none
		/// matches.
		/// </summary>
		IPersonenSatz GetPersonensatzInListe(int dbIndex)
		{
			IPersonenSatz personensatz = null;
			foreach (GridRow row in this.personenGrid.GetRows())
			{
				if (Convert.ToInt32(row.GetCellValue(this.personenGrid.GetColumn(0, "DbIndex"))) == dbIndex)
				{
					personensatz = (IPersonenSatz)row.BindedObject;
				}
			}
			return personensatz;
		}

		/// <summary>
		/// Published globally, unlike the list report and new-person events, which are limited to
		/// the work item.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.PersonClearErrorMessages", PublicationScope.Global)]
		public event EventHandler ClearErrorMessages;

		private void FireClearErrorMessages()
		{
			this.ClearErrorMessages?.Invoke(this, null);
		}

		[EventPublication("topic://DORVAFEN.Event.PersonBearbeiten", PublicationScope.Global)]
		public event EventHandler<DataEventArgs<IPersonBearbeitenMaskenDaten>> PersonBearbeiten;

        private void FirePersonBearbeiten(IPersonBearbeitenMaskenDaten personBearbeitenMaskenDaten)
		{
			// Throws before publishing, so subscribers never receive null edit data.
			Guard.ArgumentNotNull(personBearbeitenMaskenDaten, "personBearbeitenMaskenDaten");
			this.PersonBearbeiten?.Invoke(this, new DataEventArgs<IPersonBearbeitenMaskenDaten>(personBearbeitenMaskenDaten));
		}

		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void PersonenGridKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				OnPersonLoeschen();
				e.Handled = true;
			}
		}

		private void PersonenGridSelectionChanging(object sender, SelectionChangingEventArgs e)
		{
			// Only validates the argument; the selection change itself is never cancelled here.
			Guard.ArgumentNotNull(e,"e");
		}

		/// <summary>
		/// Expects at least one row in band 0. Without a match the first row becomes active, so
		/// with rows 5, 9 and 12 and a person with DbIndex 9 the second row is chosen, and with
		/// DbIndex 20 the first.
		/// </summary>
		private void SetActiveRow(IPersonenSatz personToActivate)
		{
			IList<GridRow> rowsList = personenGrid.GetRows(0);
			
			GridRow newActiveRow = rowsList[0];
			foreach (GridRow row in rowsList)
			{
				if (((IPersonenSatz)row.BindedObject).DbIndex == personToActivate.DbIndex)
				{
					newActiveRow = row;
					break;
				}
			}

			personenGrid.ActiveRow = newActiveRow;
		}
		private void OnPersonNeuClick(object sender, EventArgs e)
		{
			FirePersonNeu();
		}		
		[SuppressMessage("Microsoft.Naming","CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId="ZuordnungAendern")]
		[EventPublication("topic://DORVAFEN.Event.PersonNeu", PublicationScope.WorkItem)]
		public event EventHandler<EventArgs> PersonNeuAnlegen;
		
		private void FirePersonNeu()
		{
			// The event type is EventHandler<EventArgs>, so subscribers reach the integer only by
			// casting the arguments to DataEventArgs<int>.
			this.PersonNeuAnlegen?.Invoke(this, new DataEventArgs<int>(-1));
		}

		private void FireRefreshSmartPartInfo()
		{
			// Raised only when someone subscribed, so an empty invocation list does not throw.
			if (this.RefreshSmartPartInfo != null)
			{
				this.RefreshSmartPartInfo(this, EventArgs.Empty);
			}
		}

		private void PersonenListeView_Enter(object sender, EventArgs e)
		{
		}
	}
}
