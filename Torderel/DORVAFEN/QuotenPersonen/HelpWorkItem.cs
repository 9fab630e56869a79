/*
 * An empty UI work item that MainWorkItem adds and runs for context help. It holds no state or
 * views of its own and only activates itself when its run starts.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Ein leeres Workflow fuer dorvafenContextHelp.
    /// </summary>
    [SuppressMessage( "Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses" )]
    internal sealed class HelpWorkItem : UIWorkItem
    {
        protected override void OnInitialized()
        {
            try
            {
                base.OnInitialized();
            }
            catch (System.Exception)
            {
                // Rethrows any initialization error unchanged.
                throw;
            }
        }

        /// <summary>
        /// Called when root work item run starts 
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            // Activate the main work item explicitly.
            Activate();
        }
    }
}
