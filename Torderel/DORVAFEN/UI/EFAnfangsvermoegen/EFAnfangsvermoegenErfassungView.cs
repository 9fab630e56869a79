/*
 * Edits one item in a Windows Forms control whose text boxes are data-bound, through a binding
 * source, to an injected controller. OnLoad wires everything to that controller: it becomes the
 * data source, its work item goes to every child control, and its property changes are subscribed.
 * Validation messages always come from the controller. After a field is validated, or a refresh or
 * clear topic arrives, the view asks the controller to recompute its messages and copies the
 * field's text into the error provider. Every controller property change publishes a global
 * grid-refresh event. The Controller property must be set before OnLoad and Dispose, since both
 * dereference it.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

#endregion Imports

namespace Torderel.DORVAFEN.UI.EFAnfangsvermoegen
{
	[SmartPart("DORVAFEN.Type.EFAnfangsvermoegenErfassungView")]
	public partial class EFAnfangsvermoegenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
	{

		#region Auto generated code
		private EFAnfangsvermoegenErfassungController controller;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EFAnfangsvermoegenErfassungView"/> class.
		/// </summary>
		[InjectionConstructor]
		public EFAnfangsvermoegenErfassungView()
		{
			InitializeComponent();
		}

		#endregion


		#region ISmartPartInfoProvider Members

		/// <summary>
		/// Gets the requested SmartPartInfo instance.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		public event EventHandler RefreshSmartPartInfo;

		private void FireRefreshSmartPartInfo()
		{
			var handler = RefreshSmartPartInfo;
			if (handler != null) handler(this, EventArgs.Empty);
		}

		#endregion

		#endregion

		#region Lifecycle

		/// <summary>
		/// If no controller is registered, the injector creates a new one, so one view and one
		/// controller normally go together.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public EFAnfangsvermoegenErfassungController Controller
		{
			get { return controller; }
			set { controller = value; }
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The designer only gives the binding source the controller type as a schema.
			// Assigning the instance here is what makes the bound boxes read and write the
			// controller's values.
			this.SetControllerAsBindingSource();
			this.SetOwnerWorkItemForControls();
			this.SetControllerEvents();
			this.SetErrorProviderAlignmentForControls();
			this.SetControlToFocus();
		}

		private void SetControllerAsBindingSource()
		{
			this.bindingSourceEFAnfangsvermoegenErfassung.DataSource = controller;
		}

		private void SetOwnerWorkItemForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
		}

		private void SetControllerEvents()
		{
			// The description and value boxes push every edit to the controller, not only on
			// leaving the field. So any PropertyChanged the controller raises per edit becomes a
			// grid refresh.
			this.controller.PropertyChanged += ControllerPropertyChanged;	
		}

		private void SetErrorProviderAlignmentForControls()
		{
			HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider);
			// Only the value box gets a top-left warning icon. Placement of the other error icons
			// is left to the helper call above.
			warningProvider.SetIconAlignment(txtWertBeiBeginnZugewinn, ErrorIconAlignment.TopLeft);
		}

		private void SetControlToFocus()
		{
			ControlToFocus = this.txtBezeichnung;
		}

		#endregion

		#region Events

		/// <summary>
		/// handler für anzeigen der Meldungen
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			this.SetErrorWarningInfoProviderMessages();
		}

		/// <summary>
		/// handler für zurücksetzen der Meldungen
		/// </summary>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			// Passing true asks the controller to clear its messages before each field's text is
			// read back.
			this.SetErrorWarningInfoProviderMessages(true);
		}

		/// <summary>
		/// setzt den ErrorProvider für alle Controls auf der View
		/// </summary>
		private void SetErrorWarningInfoProviderMessages(bool empty = false)
		{
			// Each setter refreshes the controller itself, so a full refresh recomputes twice. The
			// setters need this because the Validated handlers call them alone.
			SetErrorProviderBezeichnung(empty);
			SetErrorProviderVerkehrswert(empty);
		}

		private void SetErrorProviderBezeichnung(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			errorProvider.SetError(txtBezeichnung, controller.BezeichnungError);
		}

		private void SetErrorProviderVerkehrswert(bool clear = false)
		{
			controller.RefreshErrorWarningInfoProviderMessages(clear);
			errorProvider.SetError(txtWertBeiBeginnZugewinn, controller.VerkehrswertError);
		}

		private void TxtBezeichnungValidated(object sender, EventArgs e)
		{
			SetErrorProviderBezeichnung();
		}

		private void TxtVerkehrswertValidated(object sender, EventArgs e)
		{
			SetErrorProviderVerkehrswert();
		}

		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{	
			this.FireRefreshGridAllgemein();
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;
		
		private void FireRefreshGridAllgemein()
		{
			var handler = this.RefreshGridAllgemein;
			// The event args are null rather than EventArgs.Empty, so subscribers must not use e.
			if (handler != null) handler(this, null);
		}
		#endregion

		#region Clean up resources

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
			// Detaching stops a controller that outlives this view from raising grid refreshes
			// through it or keeping it reachable.
			this.controller.PropertyChanged -= ControllerPropertyChanged;	
		}

		#endregion
	}
}
