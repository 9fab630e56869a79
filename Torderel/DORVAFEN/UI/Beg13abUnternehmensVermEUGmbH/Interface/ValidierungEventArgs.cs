/*
 * Event data through which a handler reports whether validation succeeded.
 */
using System;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Interface
{
    public class ValidierungEventArgs : EventArgs
    {
        public bool Successful { get; set; }
    }
}
