// Stand-in for the framework's extended controls (Torderel.Framework.Windows.Controls): the
// interface through which the program hands a control the work item it works in.
using Torderel.Framework.PresentationModel;

namespace Torderel.Framework.Windows.Controls
{
    /// <summary>
    /// A control that works inside a work item: the program sets OwnerWorkItem on every control of a
    /// dialog (ContextMenuBuilder.SetControlProperties) and clears it again when the dialog goes.
    /// </summary>
    public interface IExtendedSolveriaContext
    {
        /// <summary>The work item whose services the control uses.</summary>
        UIWorkItem OwnerWorkItem { get; set; }
    }
}
