/*
 * Event data carrying the saved step's result map as a string.
 */
using System;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH.Interface
{
    public class DialogResultEventArgs : EventArgs
    {
        public string DialogResult { get; set; }
    }
}
