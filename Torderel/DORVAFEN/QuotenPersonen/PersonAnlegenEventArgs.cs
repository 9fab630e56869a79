/*
 * Event data for creating a person. It carries the person dialog's mask data and whether this is a
 * new entry, which stays false unless set.
 */
using System;
using Torderel.Framework.PresentationModel;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// EventArgs für die Anlage von Personen
    /// </summary>
    public sealed class PersonAnlegenEventArgs : EventArgs
    {
        #region Öffentliche Eigenschaften
        public IPersonDialogMaskenDaten PersonDialogMaskenDaten
        {
            get;
            set;
        }

        public bool IsNeuanlage
        {
            get;
            set;
        }
        #endregion
    }
}
