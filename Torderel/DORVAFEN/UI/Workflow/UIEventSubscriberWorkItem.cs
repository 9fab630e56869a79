/*
 * Writes an informational trace line under the DORVAFEN workflow category when Init is called, and
 * makes the work item the active one as soon as its run starts.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.Framework.EventModel;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.PresentationModel.SmartParts;
using Torderel.Framework.PresentationModel.Workspaces;
using Torderel.Framework.StateModel;

namespace Torderel.DORVAFEN.UI.Workflow
{
    public sealed class UIEventSubscriberWorkItem : UIWorkItem, IUIEventSubscriberWorkItem
    {
        protected override void OnRunStarted()
        {
            base.OnRunStarted();
            // Activation comes after the base start, so the base run logic has completed first.
            Activate();
        }

        public void Init()
        {
            Tracer.Information("Torderel.DORVAFEN.Workflow", "DORVAFEN UI-Eventhandler geladen.");
        }

        public void RunBeratungsanlassBearbeitenWorkItem()
        {
        }
    }
}
