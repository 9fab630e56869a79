/*
 * Base of the views of the single-entry (EF*) screens: a user control that remembers which of its
 * controls takes the focus (ControlToFocus, set by each view on load) and gives it the focus when
 * the general entry screen publishes GegenstandInitFocus after an item was selected.
 */
using System;
using System.Windows.Forms;
using Torderel.DORVAFEN.UI.Globals;
using Torderel.Framework.EventModel;

namespace Torderel.DORVAFEN.UI
{
    /// <summary>
    /// Basisklasse der Ansichten der Einzelerfassungen.
    /// </summary>
    public class EFViews : UserControl
    {
        /// <summary>
        /// The control that receives the focus when an item is selected.
        /// </summary>
        protected Control ControlToFocus { get; set; }

        /// <summary>
        /// Gives ControlToFocus the focus.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event data.</param>
        [EventSubscription(EventTopics.GegenstandInitFocus, ThreadOption.UserInterface)]
        public void OnGegenstandInitFocus(object sender, EventArgs e)
        {
            if (this.ControlToFocus != null && this.ControlToFocus.CanFocus)
            {
                this.ControlToFocus.Focus();
            }
        }
    }
}
