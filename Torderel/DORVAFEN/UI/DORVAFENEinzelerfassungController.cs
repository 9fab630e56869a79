/*
 * Base of the controllers behind the single-entry (EF*) screens. It gives each controller its work
 * item (through the framework controller), the PropertyChanged notification that the screen's
 * bindings listen to, and the global EnableListButtons event by which a changed description asks
 * the general entry screen to re-check its list buttons. When the work item puts another record
 * into its State and publishes RefreshEinzelerfassungMaskenDaten, the controller tells its
 * bindings that all its properties changed, so the screen shows that record.
 */
using System;
using System.ComponentModel;
using Torderel.DORVAFEN.UI.Globals;
using Torderel.Framework.EventModel;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.UI
{
    /// <summary>
    /// Basisklasse der Controller der Einzelerfassungen.
    /// </summary>
    public class DORVAFENEinzelerfassungController : Controller, INotifyPropertyChanged
    {
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Occurs when the list buttons of the general entry screen are to be enabled again.
        /// </summary>
        [EventPublication(EventTopics.EnableListButtons, PublicationScope.Global)]
        public event EventHandler EnableListButtons;

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        /// <param name="propertyName">Name of the changed property</param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Rereads all bound properties after the work item changed the record in its State.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        [EventSubscription(EventTopics.RefreshEinzelerfassungMaskenDaten, ThreadOption.UserInterface)]
        public void OnRefreshEinzelerfassungMaskenDaten(object sender, EventArgs e)
        {
            this.OnPropertyChanged(string.Empty);
        }

        /// <summary>
        /// Publishes the EnableListButtons topic.
        /// </summary>
        protected void FireEnableListButtons()
        {
            EventHandler handler = this.EnableListButtons;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
