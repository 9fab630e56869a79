/*
 * Panel for four pension-related amounts, each shown with a caption and a text box bound to a
 * controller property of the same name. The designer binds only to the controller type. On load,
 * the controls first receive the controller's work item, then the injected controller instance
 * becomes the data source, and the first box gets focus. Values are shown with format N0 and
 * written back on every property change.
 */
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.Windows.Controls;
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
	[SmartPart("DORVAFEN.Type.Beg13abAlterversorgungsvermoegenView")]
	public partial class Beg13abAlterversorgungsvermoegenView : EFViews
	{
		#region Member

		/// <summary>
		/// Injected before load. If no controller is registered, a new one is created, and OnLoad
		/// relies on it being set.
		/// </summary>
		[Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
		public Beg13abController Controller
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

		Beg13abController controller;

		#region TableLayoutPanels

		private ExtendedTableLayoutPanel tlpAltersversorgungsVerm;
		
		#endregion

		#region Labels

		private ExtendedLabel lbImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm;
		private ExtendedLabel lbDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm;
		private ExtendedLabel lbInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm;
		private ExtendedLabel lbInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen;
		
		#endregion

		#region Textboxen

		private ExtendedTextBox txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm;
		private ExtendedTextBox txtInDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen;
		private ExtendedTextBox txtInDenFinanzmittelnDesBetriebsEnthaltenesAVVerm;
		private ExtendedTextBox txtDavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm;

		#endregion

		#region SmartPartInfoProvider

		private Torderel.Framework.Windows.Forms.WindowSmartPartInfo windowSmartPartInfo1;
		private System.Windows.Forms.BindingSource bindingSourceBeg13abAltersversorgungsvermoegen;
		private Torderel.Framework.PresentationModel.SmartParts.SmartPartInfoProvider infoProvider;

		#endregion

		#endregion Member

		#region Konstruktoren

		[InjectionConstructor]
		public Beg13abAlterversorgungsvermoegenView()
		{
			this.InitializeComponent();
		}

		#endregion Konstruktoren

		#region Events

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Reads controller.WorkItem, so the controller must already be injected when the panel
			// loads.
			SetOwnerWorkItemForControls();

			SetControllerAsBindingSource();

			SetControlToFocus();
		}

		private void SetControllerAsBindingSource()
		{
			// Replaces the designer's type placeholder with the live controller, so the four text
			// boxes now read and write its properties.
			bindingSourceBeg13abAltersversorgungsvermoegen.DataSource = controller;
		}

		private void SetOwnerWorkItemForControls()
		{
			HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
		}

		private void SetControlToFocus()
		{
			this.ControlToFocus = this.txtImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm;
		}

		#endregion Events
	}
}
