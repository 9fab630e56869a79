/*
 * Declares the asset entry view as a smart part whose controller, set through the Controller
 * property, backs all its bindings and validation.
 */
#pragma warning disable 1591

namespace Torderel.DORVAFEN.UI.EFAndKoerperlGegenstaende
{
    [Torderel.Framework.PresentationModel.SmartParts.SmartPart("DORVAFEN.Type.EFAndKoerperlGegenstaendeErfassungView")]
    public partial class EFAndKoerperlGegenstaendeErfassungView : EFViews, Torderel.Framework.PresentationModel.SmartParts.ISmartPartInfoProvider
    {
        /// <summary>
        /// Must be set before OnLoad, which dereferences it for bindings, events and the work item;
        /// Dispose also dereferences it to unsubscribe PropertyChanged.
        /// </summary>
        private EFAndKoerperlGegenstaendeErfassungController controller;
    }
}
#pragma warning restore 1591
