/*
 * Opens the business-asset relief dialog in its own child work item and keeps the last result that
 * dialog publishes. OpenDialog creates a uniquely named child under the caller's root work item
 * and puts the start context, object kind, object id and result path into its state. It then runs
 * the child and terminates it on every path. The dialog's result does not come back through
 * OpenDialog; it arrives through the subscribed event, which overwrites the stored string that
 * MinimalResultAsMap reads.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Interface;
using Torderel.Framework.EventModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.UI.UIBeg13abUnternehmensVermEUGmbHService
{
    [Service( typeof( IBeg13abUnternehmensVermEUGmbHService ) )]
    public class Beg13abUnternehmensVermEUGmbHService : IBeg13abUnternehmensVermEUGmbHService
    {
        /// <summary>
        /// Holds the last dialog result delivered by the event handler; it stays null until an
        /// event with non-null arguments arrives.
        /// </summary>
        private string minimalResultAsMap;

        public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName)
        {
            throw new NotImplementedException();
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "workContext")]
        public void BerechneSilent(WorkContextKeys workContext)
        {
            throw new NotImplementedException();
        }

        public string MinimalResultAsMap()
        {
            // Turns the unset state into an empty string, so callers never receive null from here.
            return minimalResultAsMap ?? string.Empty;
        }

        public int OpenDialog(UIWorkItem rootWorkItem,
            WorkContextKeys startContext, int artGegenstand, int idGegenstand, string resultFilepath)
        {
            Guard.ArgumentNotNull(rootWorkItem, "rootWorkItem");

            // The GUID suffix gives every call its own child id, so opening the dialog again does
            // not reuse the id of an earlier child.
            UI.Beg13abUnternehmensVermEUGmbH.Beg13abWorkItem newWorkItem = rootWorkItem.WorkItems.AddNew<UI.Beg13abUnternehmensVermEUGmbH.Beg13abWorkItem>
                ("DORVAFEN.Workflow.Beg13abUnternehmensVermEUGmbH" + Guid.NewGuid());

            if (newWorkItem != null)
            {
                try
                {
                    // The child gets its inputs only through its state dictionary, under these
                    // exact keys, and they are set before Run starts it.
                    newWorkItem.State["DORVAFEN.State.WorkContextKey"] = startContext;
                    newWorkItem.State["DORVAFEN.State.ArtGegenstand"] = artGegenstand;
                    newWorkItem.State["DORVAFEN.State.IdGegenstand"] = idGegenstand;
                    newWorkItem.State["DORVAFEN.State.ResultFilepath"] = resultFilepath;
                    newWorkItem.Run();
                }
                finally
                {
                    // Runs whether Run returns or throws, so the child is terminated in both
                    // cases; an exception from Run still reaches the caller after this.
                    newWorkItem.Terminate();
                }
            }
            // Always 0, whatever happened in the dialog; the dialog's result travels only through
            // the event below.
            return 0;
        }

        /// <summary>
        /// Called on the user-interface thread. Null arguments are ignored and keep the previous
        /// result, while any non-null result replaces it, even an empty one.
        /// </summary>
        [EventSubscription("topic://DORVAFEN.UI.Event.Beg13abSetDialogResult", ThreadOption.UserInterface)]
        public void OnBeg13abSetDialogResult(object sender, DialogResultEventArgs e)
        {
            if (e != null)
            {
                minimalResultAsMap = e.DialogResult;
            }
        }
    }
}
