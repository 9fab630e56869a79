 /*
  * Binds the entry fields to the injected controller once the view loads, re-publishes every
  * controller property change as a global grid-refresh event, and copies the controller's name and
  * value error texts onto the error provider. Error marks are refreshed when the name or value box
  * is validated, and shown or cleared on the two subscribed topics. OnLoad needs the controller
  * already injected, because every step of it dereferences the controller, and Dispose later
  * detaches the PropertyChanged handler that OnLoad attaches.
  */
 using System;
using System.ComponentModel;
using System.Windows.Forms;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFSchulden {
	[SmartPart("DORVAFEN.Type.EFSchuldenErfassungView")]
	public partial class EFSchuldenErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider {

		#region Properties

		/// <summary>
		/// Backing field for Controller; it stays null until the container sets it.
		/// </summary>
		private EFSchuldenErfassungController controller;
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public EFSchuldenErfassungController Controller {
			get {
				return controller;
			}
			set {
				controller = value;
			}
		}

		#endregion Properties

		#region Constructors

		[InjectionConstructor]
		public EFSchuldenErfassungView() {
			InitializeComponent();
		}

		#endregion Constructors

		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType) {
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		public event EventHandler RefreshSmartPartInfo;

		private void FireRefreshSmartPartInfo() {
			if (RefreshSmartPartInfo != null) RefreshSmartPartInfo(this, EventArgs.Empty);
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			// The designer points the binding source at the controller type; swapping in the
			// instance makes the text boxes read and write its properties.
			this.SetControllerAsBindingSource();

			this.SetOwnerWorkItemForControls();

			// Dispose removes this handler again, so the controller holds no reference to a
			// disposed view.
			this.SetControllerEvents();

			this.SetErrorProviderAlignmentForControls();

			// Focus starts on the mandatory name field.
			this.SetControlToFocus();
		}

		private void SetControllerAsBindingSource() {
			this.bindingSourceEFSchuldenErfassung.DataSource = this.controller;
		}

		private void SetOwnerWorkItemForControls() {
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, this.controller.WorkItem);
		}

		private void SetControllerEvents() {
			this.controller.PropertyChanged += this.ControllerPropertyChanged;
		}

		private void SetErrorProviderAlignmentForControls() {
			HelperClass.SetErrorProviderForControlsInDialog(this.Controls, errorProvider);
		}

		private void SetControlToFocus() {
			ControlToFocus = this.txtBezeichnung;
		}

		#region Thread-Benachrichtigungen


		/// <summary>
		/// Zeigt die Error Provider-Messages an.
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs</param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]		
		public void RefreshErrorWarningInfoProviderMessages(Object sender, EventArgs e) {
			// Passing false asks the controller to compute its messages so the icons appear.
			this.SetErrorProviderMessages(false);
		}


		/// <summary>
		/// Blendet die Error Provider-Messages aus.
		/// </summary>
		/// <param name="sender">Sender des Events</param>
		/// <param name="e">EventArgs</param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]		
		public void ClearErrorWarningInfoProviderMessages(Object sender, EventArgs e) {
			// Passing true has the controller clear its messages, so both icons are removed.
			this.SetErrorProviderMessages(true);
		}

		#endregion

		#region GUI-Eventhandler

		/// <summary>
		/// Wird aufgerufen, sobald das Textfeld Bezeichnung den Fokus verliert.
		/// </summary>
		/// <param name="sender">betroffenes Steuerelement (Textfeld Bezeichnung)</param>
		/// <param name="e">EventArgs</param>
		private void TxtBezeichnungValidated(Object sender, EventArgs e) {
			this.SetErrorProviderBezeichnung(false);
		}

		/// <summary>
		/// Wird aufgerufen, sobald das Textfeld Nennwert der Schuld den Fokus verliert.
		/// </summary>
		/// <param name="sender">betroffenes Steuerelement (Textfeld Nennwert der Schuld)</param>
		/// <param name="e">EventArgs</param>
		private void TxtSteuerwertValidated(Object sender, EventArgs e) {
			this.SetErrorProviderSteuerwert(false);
		}

		#endregion

		#region Private Methoden

		/// <summary>
		/// The controller refresh runs once per field here, so twice per call.
		/// </summary>
		private void SetErrorProviderMessages(bool empty = false) {
			this.SetErrorProviderBezeichnung(empty);
			this.SetErrorProviderSteuerwert(empty);
		}

		private void SetErrorProviderBezeichnung(bool clear = false) {
			// The refresh must come first, otherwise SetError would show the previous error text.
			this.controller.RefreshErrorProviderMessages(clear);
			this.errorProvider.SetError(this.txtBezeichnung, this.controller.BezeichnungError);
		}

		private void SetErrorProviderSteuerwert(bool clear = false) {
			this.controller.RefreshErrorProviderMessages(clear);
			// The value box is bound to Verkehrswert, but its mark comes from WertAmStichtagError;
			// an empty text removes the icon.
			this.errorProvider.SetError(this.txtNennwertDerSchuld, this.controller.WertAmStichtagError);
		}

		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e) {
			// Any property name triggers the refresh, and the name and value bindings update on
			// each text change, so this can fire per keystroke.
			FireRefreshGridAllgemein();
		}

		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;
		private void FireRefreshGridAllgemein() {
			// Subscribers receive null instead of EventArgs and must not read e.
			if (RefreshGridAllgemein != null) RefreshGridAllgemein(this, null);;
		}
		#endregion

	}
}
