/*
 * Event data for showing a context menu about one person. It carries the key of the menu to show,
 * the host it is shown on and the person's database index. All three are plain auto-properties.
 */
using System;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// EventArgs für ContextMenu mit Personen
    /// </summary>
    public sealed class PersonContextMenuEventArgs : EventArgs
    {
        #region Öffentliche Eigenschaften
        /// <summary>
        /// Enthält den Key für das anzuzeigende Kontextmenü.
        /// </summary>
        public string CommandBarKey
        {
            // Null unless set.
            get;
            set;
        }

        /// <summary>
        /// The command bar host object on which the command bar is shown.
        /// </summary>
        public Torderel.Framework.PresentationModel.CommandBars.ICommandBarHost CommandBarHost
        {
            get;
            set;
        }

        /// <summary>
        /// Der Index der Person, für die das Kontextmenü angezeigt wird
        /// </summary>
        public int DBIndexPerson
        {
            // Defaults to 0 when the publisher does not set it.
            get;
            set;
        }
        #endregion
    }
}
