/*
 * Entry view for one other acquisition. On load it binds its controls to the injected controller,
 * hands them the controller's work item and the error provider, and puts focus on the description
 * box. Every controller property change is published as a global grid refresh. Two subscribed
 * topics either recompute or clear the field error icons, and leaving the description box shows
 * its own error.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Torderel.DORVAFEN.UI.EFSonstigeErwerbeErbSt
{
	[SmartPart("DORVAFEN.Type.EFSonstigeErwerbeErbStErfassungView")]
	public sealed partial class EFSonstigeErwerbeErbStErfassungView : EFViews, IEFGegenstandViewHandler, ISmartPartInfoProvider
	{
		#region Konstruktoren

		[InjectionConstructor]
		public EFSonstigeErwerbeErbStErfassungView()
		{
			InitializeComponent();
		}

        #endregion

        #region Properties

        #region Controller

        private EFSonstigeErwerbeErbStErfassungController controller;

		/// <summary>
		/// Injected when the view is built, or created new if none is registered; OnLoad uses it
		/// directly, so it must be set before the view loads.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public EFSonstigeErwerbeErbStErfassungController Controller
		{
			get { return controller; }
			set { controller = value; }
		}

        #endregion

        #endregion

        #region Life Cycle

        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// The second step reads controller.WorkItem, so a view without a controller fails at
			// load.
			SetControllerAsBindingSource();
			SetOwnerWorkItemsForControls();
			SetErrorProviderAlignmentForControls();
			SetControllerEvents();
			SetControlToFocus();
		}

		private void SetControllerAsBindingSource()
		{
			// Replaces the designer's type placeholder with the live controller. Because the
			// bindings use OnPropertyChanged update mode, each keystroke passes through the
			// controller's setters.
			this.bindingSourceEFSonstigeErwerbeErbStErfassung.DataSource = controller;
		}

		private void SetOwnerWorkItemsForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
		}

		private void SetErrorProviderAlignmentForControls()
		{
            HelperClass.SetErrorProviderForControlsInDialog(this.Controls, this.errorProvider1);
		}

		private void SetControllerEvents()
        {
            controller.PropertyChanged += ControllerPropertyChanged;
        }

        private void SetControlToFocus()
		{
            ControlToFocus = txtBezeichnung;
		}

        #endregion

        #region ISmartPartInfoProvider

        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			// Delegates to the designer's provider, which holds a single window info with an empty
			// title and description.
			return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

        #endregion ISmartPartInfoProvider

        #region Topic://DORVAFEN.Event.GegenstandRefreshErrorMessages

        #region RefreshSmartPartInfo

        #region Public

        public event EventHandler RefreshSmartPartInfo;

        #endregion Public

        #region Private

        private void FireRefreshSmartPartInfo()
		{
			if (RefreshSmartPartInfo != null)
			{
				RefreshSmartPartInfo(this, EventArgs.Empty);
			}
		}

        #endregion Private

        #endregion RefreshSmartPartInfo

        #region Topic://DORVAFEN.Event.GegenstandRefreshErrorMessages (Empfangen)

        /// <summary>
        /// Runs on the UI thread, as the error provider's controls require, and recomputes both
        /// field messages.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandRefreshErrorMessages", ThreadOption.UserInterface)]
		public void RefreshErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages();
		}

        #endregion Topic://DORVAFEN.Event.GegenstandRefreshErrorMessages (Empfangen)

        #region Topic://DORVAFEN.Event.GegenstandClearErrorMessages (Empfangen)

        /// <summary>
        /// Passing true empties both messages, which removes both icons.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.Event.GegenstandClearErrorMessages", ThreadOption.UserInterface)]
		public void ClearErrorWarningInfoProviderMessages(object sender, EventArgs e)
		{
			SetErrorWarningInfoProviderMessages(true);
		}

		private void SetErrorWarningInfoProviderMessages(bool empty = false)
		{
			SetErrorProviderBezeichnung(empty);
			SetErrorProviderSteuerwertEingabe(empty);
        }

        #region Error, Warning, InfoProvider

        /// <summary>
        /// Refreshes both controller texts, then shows only the description's; an empty text
        /// removes the icon.
        /// </summary>
        private void SetErrorProviderBezeichnung(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessage(clear);
            errorProvider1.SetError(this.txtBezeichnung, controller.BezeichnungError);
        }

        private void SetErrorProviderSteuerwertEingabe(bool clear = false)
        {
            controller.RefreshErrorWarningInfoProviderMessage(clear);
            errorProvider1.SetError(this.txtSteuerwert, controller.SteuerwertEingabeError);
		}

		/// <summary>
		/// Wired to the description box's Validated event, so its message appears or disappears
		/// once focus leaves the box.
		/// </summary>
		private void TxtBezeichnungValidated(object sender, EventArgs e)
		{
            SetErrorProviderBezeichnung();
		}

		private void TxtSteuerwertEingabeValidated(object sender, EventArgs e)
		{
            SetErrorProviderSteuerwertEingabe();
        }

        #endregion Error, Warning, InfoProvider

        #endregion Topic://DORVAFEN.Event.GegenstandClearErrorMessages (Empfangen)

        #region Controller Properties und Events

		/// <summary>
		/// Any property change triggers the refresh, so typing in the description box refreshes the
		/// grid on every keystroke.
		/// </summary>
		private void ControllerPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			FireRefreshGridAllgemein();
		}

		#region RefreshGridAllgemein

		#region Public

		/// <summary>
		/// Global scope means subscribers outside this work item also receive it; the args passed
		/// are null, not EventArgs.Empty.
		/// </summary>
		[EventPublication("topic://DORVAFEN.Event.RefreshGridAllgemein", PublicationScope.Global)]
		public event EventHandler RefreshGridAllgemein;

		#endregion Public

		#region Private

		private void FireRefreshGridAllgemein()
		{
			if (RefreshGridAllgemein != null)
			{
				RefreshGridAllgemein(this, null);
			}
		}
        #endregion Private

        #endregion RefreshGridAllgemein

        #endregion Controller Properties und Events

        #region View Events

        private void bindingSourceEFSonstigeErwerbeErbStErfassung_CurrentChanged(object sender, EventArgs e)
		{
		}

        #endregion

        #region IDisposable

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);

			// Detaches the handler so the controller no longer holds a reference to the disposed
			// view.
			this.Controller.PropertyChanged -= ControllerPropertyChanged;
        }

        #endregion

        #endregion
    }
}
