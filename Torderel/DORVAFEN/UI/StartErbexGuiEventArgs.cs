/*
 * Event data telling how the user interface was started, as one ArtProgrammZugang value that
 * defaults to the enum's zero value.
 */
using System;

using Torderel.DORVAFEN.UI.Business;

namespace Torderel.DORVAFEN.UI
{
    public class StartErbexGuiEventArgs : EventArgs
    {
        /// <summary>
        /// Die Art, wie das UI gestartet wurde (Modul = Standalone-Aufruf, Buchungsstapel, GDPdU, Vollbestand, Sollstellung, Vollbestandkorrektur)
        /// </summary>
        public ArtProgrammZugang StartArt
        {
            get;
            set;
        }
    }
}
