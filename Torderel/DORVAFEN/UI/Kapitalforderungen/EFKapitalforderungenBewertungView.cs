/*
 * Hosts the capital receivables valuation form as a smart part. The object builder injects a
 * controller, and OnLoad hands it to the binding source so the bound fields read from it. Requests
 * for smart part info are answered by the info provider set up in InitializeComponent.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using EFKapitalforderungenBewertungController = Torderel.DORVAFEN.UI.EFKapitalforderungen.EFKapitalforderungenBewertungController;

namespace Torderel.DORVAFEN.UI.Kapitalforderungen
{
    [SmartPart("DORVAFEN.Type.EFKapitalforderungenBewertungView")]
    public partial class EFKapitalforderungenBewertungView : System.Windows.Forms.UserControl, ISmartPartInfoProvider
    {
        private EFKapitalforderungenBewertungController controller;

        public EFKapitalforderungenBewertungView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If no controller is registered, the dependency attribute tells the object builder to
        /// create a new one rather than leave the property unset.
        /// </summary>
        [Dependency(NotPresentBehavior = NotPresentBehavior.CreateNew)]
        public EFKapitalforderungenBewertungController Controller
        {
            set { controller = value; }
            get { return controller; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This swaps the design-time controller type for the injected instance, after
            // base.OnLoad has run, so the bound controls show that instance's values.
            bindingSourceEFKapitalforderungenBewertung.DataSource = controller;
        }

        #region Implementation of ISmartPartInfoProvider
        /// <summary>
        ///  Returnsthe smart part info.
        /// </summary>
        /// <param name="smartPartInfoType">Smart part info type.</param>
        /// <returns>The instance of the info class.</returns>
        public ISmartPartInfo GetSmartPartInfo(Type smartPartInfoType)
        {
            return infoProvider.GetSmartPartInfo(smartPartInfoType);
        }

        /// <summary>
        /// Occurs when the smart part info should be refreshed.
        /// </summary>
        public event EventHandler RefreshSmartPartInfo;

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void FireRefreshSmartPartInfo()
        {
            // Copying the delegate to a local keeps a handler that is removed between the null
            // check and the call from causing a null reference.
            EventHandler handler = RefreshSmartPartInfo;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion
    }
}
