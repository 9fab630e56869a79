/*
 * This user control enters a special expense's description and tax value, and the designer binds
 * its fields through a binding source. On load it swaps the binding source's design-time type for
 * the injected controller instance. It then hands the controller's work item and the error
 * provider to the child controls and subscribes to the controller's PropertyChanged. From then on
 * every property change on the controller is republished as the RefreshGridAllgemein topic so the
 * overview grid can reload. Smart-part info requests are answered from the designer's
 * infoProvider, whose window title is the format string {0}.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.Windows.Forms;

using Torderel.DORVAFEN.UI.EFAllgemein;

using Torderel.DORVAFEN.UI.EFAndVermaechtnisse;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.UI.EFBesAufwendungen
{
	/// <summary>
	/// View für die Erfassung von 'Besondere Aufwendungen'.
	/// </summary>
	[SmartPart("DORVAFEN.Type.EFBesAufwendungenErfassungView")]
	public partial class EFBesAufwendungenErfassungView : UserControl, IEFGegenstandViewHandler, ISmartPartInfoProvider
	{
		#region Fields

		/// <summary>
		/// The controller must be set through Controller before load, because OnLoad dereferences
		/// it in several steps and a null controller throws there.
		/// </summary>
		private EFBesAufwendungenErfassungController controller;

		#endregion Fields

		#region Properties

#pragma warning disable 1591,0067
		/// <summary>
		/// Gets or sets the Controller.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public EFBesAufwendungenErfassungController Controller
		{
			get { return this.controller; }
			set { this.controller = value; }
		}

#pragma warning restore 1591,0067
		#endregion Properties

		#region Construction and Finalization

		/// <summary>
		/// Initializes a new instance of the <see cref="EFBesAufwendungenErfassungView"/> class.
		/// </summary>
		[InjectionConstructor]
		public EFBesAufwendungenErfassungView()
		{
			this.InitializeComponent();
		}

		#endregion Construction and Finalization
		
		/// <summary>
		/// gibt die SmartPartInfo zurueck
		/// </summary>
		/// <param name="smartPartInfoType">Info-Klasse</param>
		/// <returns>ISmartPartInfo</returns>
		public Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// This delegates to the designer-created provider that holds windowSmartPartInfo1.
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		/// <summary>
		/// SmartPartInfo refreshen.
		/// </summary>
		public event EventHandler RefreshSmartPartInfo;

		/// <summary>
		/// SmartPartInfo refreshen.
		/// </summary>
		private void FireRefreshSmartPartInfo()
		{
			if (RefreshSmartPartInfo != null)
			{
				RefreshSmartPartInfo(this, EventArgs.Empty);
			}
		}

		#region Event Handling - Operating System

		/// <summary>
		/// OnLoad-Ereignis: Initialisierung aller Controls, die beim ersten Laden benoetigt werden.
		/// </summary>
		/// <param name="e">EventArgs</param>
		protected override void OnLoad(EventArgs e)
		{
			// This step must run first. Until it runs, the binding source knows only the
			// controller type, so bound controls would show nothing and pass edits nowhere.
			this.SetControllerAsBindingSource();
			this.SetOwnerWorkItemForControls();
			this.SetErrorProviderAlignmentForControls();

			// The subscription comes after binding is in place. Edits in bound text boxes then
			// reach the controller setters, which raise PropertyChanged and so trigger a grid
			// refresh.
			this.SetControllerEvents();
			this.SetControlToFocus();
			base.OnLoad(e);
		}

		/// <summary>
		/// Initialisiert den BindingSource.
		/// </summary>
		private void SetControllerAsBindingSource()
		{
			// With the designer's OnPropertyChanged update mode, each keystroke in txtSteuerwert
			// writes Steuerwert on the controller.
			this.bindingSourceEFBesAufwendungenErfassung.DataSource = this.controller;
		}

		/// <summary>
		/// setzt das Owner-WorkItem
		/// </summary>
		private void SetOwnerWorkItemForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(Controls, this.controller.WorkItem);
		}

		/// <summary>
		/// Setzt das ErrorProvider Alignment für Controls
		/// </summary>
		private void SetErrorProviderAlignmentForControls()
		{
			HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider);
		}

		/// <summary>
		/// Ausloesung der Ereignisse des Controls zuweisen
		/// </summary>
		private void SetControllerEvents()
		{
			// The handler ignores which property changed, so any property name leads to the same
			// refresh.
			this.controller.PropertyChanged += this.ControllerPropertyChanged;
		}

		#endregion Event Handling - Operating System

		/// <summary>
		/// Platzhalter für das Setzen des Startfokus.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		private void SetControlToFocus()
		{
		}

		#region Event Subscription

		/// <summary>
		/// Empfängt das Ereignis zum Anzeigen der Fehlermeldungen eines Gegenstands.
		/// </summary>
		/// <param name="sender">Der Aufrufer.</param>
		/// <param name="e">EventArgs</param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption = ThreadOption.UserInterface)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Empfängt das Ereignis zum Löschen der Fehlermeldungen eines Gegenstands.
		/// </summary>
		/// <param name="sender">Der Aufrufer.</param>
		/// <param name="e">EventArgs</param>
		[EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption = ThreadOption.UserInterface)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
		}
		#endregion Event Subscription
		
		/// <summary>
		/// Reagiert auf PropertyChanged des Controllers
		/// </summary>
		/// <param name="sender">Controller</param>
		/// <param name="e">PropertyChangedEventArgs</param>
		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            // For example, typing a value into the tax value box sets Steuerwert, the controller
            // raises PropertyChanged("Steuerwert"), and this call publishes RefreshGridAllgemein
            // so the overview grid shows the new value.
            this.FireRefreshGridAllgemein();
		}

		/// <summary>
		/// Inhalte, welche in der Allgemein-View angezeigt werden, aktualisieren
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein")]
		public event EventHandler RefreshGridAllgemein;

		/// <summary>
		/// Inhalte, welche in der Allgemein-View angezeigt werden, aktualisieren
		/// </summary>
		private void FireRefreshGridAllgemein()
		{
			// The event is null when nobody subscribes, and the check avoids a
			// NullReferenceException. The event args are passed as null, so subscribers must not
			// read them.
			if (this.RefreshGridAllgemein != null)
			{
				this.RefreshGridAllgemein(this, null);
			}
		}
	}
}
