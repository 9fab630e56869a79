/*
 * Child work item that handles the global PersonBearbeiten event. It stores the event's edit data
 * in its parent's state under DORVAFEN.State.PersonBearbeitenMaskendaten, then publishes a global
 * refresh event for listeners to reload from that state. When its run starts it only activates
 * itself, because its data loading step does nothing.
 */
#region using

using Torderel.DORVAFEN.Basis;
using Torderel.Framework;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;
using Torderel.Framework.WorkItemModel;
using System;
using System.Diagnostics.CodeAnalysis;

#endregion using

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// HandlingWorkItem fuer das Bearbeiten von Personen
    /// </summary>
    [WorkItem( "DORVAFEN.Workflow.PersonBearbeiten" )]
    public class PersonBearbeitenWorkItem : UIWorkItem
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="PersonBearbeitenWorkItem"/> class.
        /// </summary>
        public PersonBearbeitenWorkItem()
        {
        }

        #region Overrides

        /// <summary>
        /// Called when [run started].
        /// </summary>
        protected override void OnRunStarted()
        {
            base.OnRunStarted();

            //  activate this workitem
            Activate();
            LoadData();
        }

        #endregion

        #region LoadData

        /// <summary>
        /// This method initializes the model with default or incoming data
        /// </summary>
        [ SuppressMessage( "Microsoft.Performance", "CA1822:MarkMembersAsStatic" ) ]
        private void LoadData()
        {
        }
        #endregion LoadData

        #region Event-Handling
        /// <summary>
        /// OnPersonBearbeiten: Event für das Bearbeiten von Personen
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [SuppressMessage( "Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes" )]
        [EventSubscription( "topic://DORVAFEN.Event.PersonBearbeiten", ThreadOption.Main )]
        public void OnPersonBearbeiten( object sender, DataEventArgs<IPersonBearbeitenMaskenDaten> e )
        {
            // Checked outside the try block, so a null argument is not traced here and propagates
            // out of the handler.
            Guard.ArgumentNotNull( e, "e" );
            try
            {
                // Written to the parent's state so work items sharing that parent can read it.
                // With no parent, this access throws and the catch traces the error without
                // publishing the refresh.
                Parent.State["DORVAFEN.State.PersonBearbeitenMaskendaten"] = e.Data;

                FireRefreshQuotenpersonenMaskenDaten();
            }
            catch ( Exception ex )
            {
                DORVAFENExceptionHandler.TraceAndShowException( ex, "Torderel.DORVAFEN.Workflow" );
            }

        }
        #endregion Event-Handling

        #region Outgoing messages

        /// <summary>
        /// Aktualisierung der Quotenpersonen muss stattfinden
        /// </summary>
        [EventPublication("topic://DORVAFEN.Event.RefreshQuotenpersonBearbeitenDaten", PublicationScope.Global)]
        public event EventHandler RefreshMaskenDaten;

        private void FireRefreshQuotenpersonenMaskenDaten()
        {
            // Snapshot of the subscriber list. Handlers get null event arguments, so they have to
            // read the new data from the parent's state.
            EventHandler handler = RefreshMaskenDaten;

            if (handler != null)
            {
                handler(this, null);
            }
        }
        #endregion
    }
}
