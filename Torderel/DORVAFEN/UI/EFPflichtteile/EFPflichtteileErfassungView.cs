/*
 * Binds the entry fields to the injected controller, fills the entitled-person combo box and turns
 * every controller property change into a global grid refresh event. OnLoad wires everything in a
 * fixed order: the data source first, then the combo list, work item, error provider, change
 * subscription and focus. Field errors come from the controller: the Validated handlers and the
 * two subscribed error topics ask it to recompute its messages, then copy BezeichnungError and
 * HoeheVerbindlichkeitError into errorProvider1. Dispose removes the PropertyChanged handler that
 * OnLoad adds.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;
using Torderel.DORVAFEN.UI.EFPflichtteile;
using System;
using Torderel.DORVAFEN.UI.Properties;

namespace Torderel.DORVAFEN.UI.EFPflichtteile
{
	/// <summary>
	/// SmartPart EFPflichtteileErfassungView.
	/// </summary>
	[SmartPart("DORVAFEN.Type.EFPflichtteileErfassungView")]
	// Torderel.Framework.Eventmodel
	// - [EventSubscription(topic, ThreadOption.Caller)] im SmartPart.
	// - [EventPublication(topic)] im SmartPart.
	public partial class EFPflichtteileErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
	{
		/// <summary>
		/// Null until the container sets Controller, and every OnLoad step dereferences it, so the
		/// view must not load before injection.
		/// </summary>
		private EFPflichtteileErfassungController controller;

		#region Constructor
		/// <summary>
		/// Der Konstruktor.
		/// </summary>
		[InjectionConstructor]
		public EFPflichtteileErfassungView()
		{
			// The designer only gives the binding source the controller type, so the bindings
			// exist here but show no values until OnLoad assigns the instance.
			InitializeComponent();
		}
		#endregion

		#region SmartPart-Properties
		/// <summary>
		/// The Controller property.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.ThrowException)]
		public EFPflichtteileErfassungController Controller
		{
			get { return controller; }
			set { controller = value; }
		}

		#region ISmartPartInfoProvider Members

		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// Answers from infoProvider, which holds windowSmartPartInfo1 with an empty title and
			// description.
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>
		/// Event, welches auftritt wenn sich der SmartPartInfo des Views geändert hat und im Dialog neu gerendert werden
		/// muss.
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		private void FireRefreshSmartPartInfo()
		{
			EventHandler handler = RefreshSmartPartInfo;
			// Copying the delegate to a local first means a handler removed after the null check
			// cannot cause a null call.
			if (handler != null) handler(this, EventArgs.Empty);
		}

		#endregion

		#endregion

		#region Eventhandler
		/// <summary>
		/// Event OnLoad:
		/// </summary>
		/// <param name="e">Interessierende Argumente des Events OnLoad</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The controller must be the data source before the later steps, because the bound
			// fields and the combo selection read their values from it.
			SetControllerAsBindingsource();
			ConfigureComboboxPersonenBindings();
			SetOwnerWorkItemForControls();
			SetErrorProviderAlignmentForControls();
			SetControllerEvents();
			SetControlToFocus();
		}

		/// <summary>
		/// Setzt den Controller als Bindingsource
		/// </summary>
		private void SetControllerAsBindingsource()
		{
			// Replaces the designer's type with the live instance, so the bound fields write back
			// into the controller on every property change.
			bindingSourceEFPflichtteile.DataSource = controller;
		}

		/// <summary>
		/// Füllt die Combobox mit Personen und setzt die BindingSource
		/// </summary>
		private void ConfigureComboboxPersonenBindings()
		{
			berechtigterBindingSource = new BindingSource();
			berechtigterBindingSource.DataSource = Controller.PersonenListe;

			cbBerechtigter.DisplayMember = "value";
			cbBerechtigter.ValueMember = "Key";

			cbBerechtigter.DataSource = berechtigterBindingSource;

			// Assigning the DataSource changes the combo's selection, so the stored id is applied
			// again afterwards.
			cbBerechtigter.SelectedValue = Controller.IdBerechtigter;
		}

		private void SetOwnerWorkItemForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, controller.WorkItem);
		}

		private void SetErrorProviderAlignmentForControls()
		{
			HelperClass.SetErrorProviderForControlsInDialog(Controls, errorProvider1);
		}

		private void SetControllerEvents()
		{
			// Paired with the removal in Dispose, so the controller does not keep a closed view
			// alive through this handler.
			controller.PropertyChanged += ControllerPropertyChanged;
		}

		private void SetControlToFocus()
		{
			ControlToFocus = txtBezeichnung;
		}

		#region EventSubscriptions

		/// <summary>
		///	OnEvent GegenstandRefreshErrorMessages.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.Caller)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages(false);
		}

		/// <summary>
		///	OnEvent GegenstandClearErrorMessages.
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.Caller)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages(true);
		}

		/// <summary>
		/// Each helper refreshes the controller's messages itself, so one call triggers that
		/// refresh twice, once per field.
		/// </summary>
		private void SetErrorWarningInfoProviderMessages(bool empty = false)
		{
			SetErrorProviderBezeichnung(empty);
			SetErrorProviderHoeheVerbindlichkeit(empty);
		}

		private void SetErrorProviderBezeichnung(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			// An empty error string removes the icon beside the field, so a valid entry clears an
			// earlier error.
			errorProvider1.SetError(txtBezeichnung, controller.BezeichnungError);
		}

		private void SetErrorProviderHoeheVerbindlichkeit(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			errorProvider1.SetError(txtHoeheVerbindlichkeit, controller.HoeheVerbindlichkeitError);
		}

		#endregion


		/// <summary>
		/// Event Validated:	Bezeichnung
		/// </summary>
		/// <param name="e">Argumente des Events Validated</param>
		private void TxtBezeichnungValidated(object sender, EventArgs e)
		{
			SetErrorProviderBezeichnung(false);
		}

		/// <summary>
		/// Event Validated:	HoeheVerbindlichkeit
		/// </summary>
		/// <param name="e">Argumente des Events Validated</param>
		private void TxtHoeheVerbindlichkeitValidated(object sender, EventArgs e)
		{
			SetErrorProviderHoeheVerbindlichkeit(false);
		}

		/// <summary>
		/// Event PropertyChanged
		/// </summary>
		/// <param name="e">Argumente des Events PropertyChanged</param>
		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// The property name is not checked, so every change to any controller property
			// publishes a refresh.
			FireRefreshGridAllgemein();
		}
		#endregion

		#region EventPublications
		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;

		private void FireRefreshGridAllgemein()
		{
			EventHandler handler = RefreshGridAllgemein;
			// Passes null as the event arguments, so subscribers must not read e.
			if (handler != null)
				handler(this, null);
		}
		#endregion
	}
}
