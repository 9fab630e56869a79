/*
 * Shows the modal notice listing the legacy data paths and lets the user either start the
 * migration or carry on. On load the injected controller becomes the data source of the binding
 * source, so the path text box and the do-not-show check box read and write its properties. Both
 * buttons publish the save event first, and the Yes button then publishes the migration event and
 * sets a flag that OnLeave reads to exit the application. Entering and leaving the control publish
 * action-context activation and deactivation with this view as the context.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

using Torderel.DORVAFEN.Basis;

using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.StateModel;
using Torderel.Framework.ActionModel;
using Torderel.Framework.EventModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
	[SmartPart("DORVAFEN.Type.HinweisAltdatenView")]
	public sealed partial class HinweisAltdatenView : UserControl, ISmartPartInfoProvider
	{

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the HinweisAltdatenView class.
		/// </summary>
		[InjectionConstructor]
		public HinweisAltdatenView()
		{
			InitializeComponent();
		}

		#endregion Constructor

		#region Properties
		private HinweisAltdatenController controller;
		/// <summary>
		/// With NotPresentBehavior.Ignore the view can be built without a controller, and
		/// SetControllerAsBindingSource then assigns null as the data source.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.Ignore)]
		public HinweisAltdatenController Controller
		{
			get { return controller; }
			set { controller = value; }
		}

		[EventPublication("topic://IActionManager/ActivateActionContext")]
		public event EventHandler<ActionContextEventArgs> ActivateActionContext;

		[EventPublication("topic://IActionManager/DeactivateActionContext")]
		public event EventHandler<ActionContextEventArgs> DeactivateActionContext;

		/// <summary>
		/// Answers from infoProvider, whose only item is windowSmartPartInfo1, so the modal
		/// fixed-dialog settings and the current title come from there.
		/// </summary>
		public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
		{
			return infoProvider.GetSmartPartInfo(smartPartInfoType);
		}

		public event EventHandler RefreshSmartPartInfo;
		private void FireRefreshSmartPartInfo()
		{
			if (RefreshSmartPartInfo != null)
			{
				RefreshSmartPartInfo(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Set to true only by the Yes button, after both events have been published; OnLeave exits
		/// the application when it is true.
		/// </summary>
		private bool environmentExit = false;

		private string smartPartTitel;
		[State("DORVAFEN.State.SmartPartTitel")]
		public string SmartPartTitel
		{
			get
			{
				return smartPartTitel;
			}
			set
			{
				smartPartTitel = value;
				// The title goes straight into the window info, and RefreshSmartPartInfo is raised
				// afterwards so subscribers see the new value.
				windowSmartPartInfo1.Title = smartPartTitel;
				FireRefreshSmartPartInfo();
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes"), StateChanged("DORVAFEN.State.SmartPartTitel", ThreadOption.UserInterface)]
		public void OnStateChangedSmartPartTitle(object sender, StateChangedEventArgs e)
		{
			try
			{
				if (e == null)
				{
					return;
				}
				// A NewValue that is not a string yields a null title.
				SmartPartTitel = e.NewValue as String;
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}
		#endregion Properties

		#region Event overrides
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnLoad(EventArgs e)
		{
			try
			{
				base.OnLoad(e);
				// The controller is read here rather than in the constructor, so injection must
				// have happened before the control loads.
				SetControllerAsBindingSource();
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		/// <summary>
		/// Setzt den Controller als BindingSource für die Maske
		/// </summary>
		private void SetControllerAsBindingSource()
		{
			this.bindingSourceHinweisAltdaten.DataSource = Controller;
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnLeave(EventArgs e)
		{
			try
			{
				base.OnLeave(e);
				if (DeactivateActionContext != null)
				{
					DeactivateActionContext(this, new ActionContextEventArgs(this));
				}
				// The exit waits until focus leaves the view, so by then the save and migration
				// events have already been published.
				if (environmentExit)
				{
					Application.Exit();
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		protected override void OnEnter(EventArgs e)
		{
			try
			{
				base.OnEnter(e);
				if (ActivateActionContext != null)
				{
					ActivateActionContext(this, new ActionContextEventArgs(this));
				}
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}
		#endregion

		#region GUI EventHandler

		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		private void BtnJaWeiterMitDexClick(object sender, EventArgs e)
		{
			try
			{
				// Saving comes first so the check-box choice is stored before the migration
				// starts; if either publication throws, environmentExit stays false and the
				// application keeps running.
				this.FireSaveHinweisAltdatenMaskenDaten();
				this.FireRunDatenuebernahme();
				this.environmentExit = true;
			}
			catch (Exception ex)
			{
				DORVAFENExceptionHandler.TraceAndShowException(ex, "Torderel.DORVAFEN.Presentation");
			}
		}
		/// <summary>
		/// Only saves; unlike the Yes handler it has no catch, so an exception from a subscriber is
		/// not traced here.
		/// </summary>
		private void BtnNeinAbbrechenClick(object sender, EventArgs e)
		{
			this.FireSaveHinweisAltdatenMaskenDaten();
		}

		[EventPublication("topic://DORVAFEN.Event.SaveHinweisAltdaten", PublicationScope.Global)]
		public event EventHandler SaveHinweisAltdatenMaskenDaten;
		private void FireSaveHinweisAltdatenMaskenDaten()
		{
			if (SaveHinweisAltdatenMaskenDaten != null)
			{
				SaveHinweisAltdatenMaskenDaten(this, EventArgs.Empty);
			}
		}

		[EventPublication("topic://DORVAFEN.Event.RunDatenuebernahme", PublicationScope.Global)]
		public event EventHandler<EventArgs> RunDatenuebernahme;
		private void FireRunDatenuebernahme()
		{
			// Copying to a local keeps the null check and the call on the same delegate even if a
			// subscriber detaches in between.
			EventHandler<EventArgs> handler = RunDatenuebernahme;

			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
		#endregion GUI EventHandler
	}
}
