/*
 * Code-behind for a read-only panel that shows one bound amount and has a link that raises a
 * published event. The Controller property must be set before the control loads. OnLoad then
 * passes the controller's work item to every child control, binds the binding source to the
 * controller instance and names the text box as the control to focus. Clicking the link raises
 * Beg13abAuswertungAnzeigen on its topic with work-item scope.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.EventModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.Windows.Controls;
using Torderel.Framework.Windows.Forms;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH
{
    [SmartPartAttribute("DORVAFEN.Type.Beg13abAuswertungView")]
    public partial class Beg13abAuswertungView : EFViews, ISmartPartInfoProvider
    {

        private Beg13abController controller;

        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public Beg13abController Controller
        {
            get { return controller; }
            set { controller = value; }
        }

        [InjectionConstructor]
        public Beg13abAuswertungView()
        {
            InitializeComponent();
        }

        // IMPORTANT: Part of ISmartPartInfoProvider IMPLEMENTATION!
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return this.infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        // IMPORTANT: Part of ISmartPartInfoProvider IMPLEMENTATION!
        public event EventHandler RefreshSmartPartInfo;

        // IMPORTANT: Part of ISmartPartInfoProvider IMPLEMENTATION!
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate to a local means the null check and the call use the same
            // handler list, even if a handler unsubscribes in between.
            EventHandler handler = RefreshSmartPartInfo;

            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
            
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // This runs first and reads controller.WorkItem, so Controller must be assigned before
            // load; if it is null, a NullReferenceException is thrown here.
            SetOwnerWorkItemForControls();
            SetControllerAsBindingSource();
            SetControlToFocus();
        }

        private void SetControllerAsBindingSource()
        {
            // Replacing the designer's controller type with the instance makes the "N0" binding
            // show the live value, e.g. 1234567.6 as 1,234,568 under en-US.
            bindingSourceBeg13abAuswertung.DataSource = controller;
        }

        private void SetControlToFocus()
        {
            ControlToFocus = txtBeguenstigtesVermoegen;
        }

        private void SetOwnerWorkItemForControls()
        {
            HelperClass.SetOwnerWorkItemForAllControlsInDialog(this.Controls, controller.WorkItem);
        }

        #region "Neuberechnen"

        private void LlAuswertungOeffnenLinkClicked(object sender, EventArgs e)
        {
            FireAuswertungAnzeigen();
        }

        [EventPublication("topic://DORVAFEN.UI.Event.Beg13abAuswertungAnzeigen", PublicationScope.WorkItem)]
        public event EventHandler Beg13abAuswertungAnzeigen;

        private void FireAuswertungAnzeigen()
        {
            // With no subscriber, the null-conditional call does nothing.
            Beg13abAuswertungAnzeigen?.Invoke(this, EventArgs.Empty);
        }

        #endregion

    }
}
