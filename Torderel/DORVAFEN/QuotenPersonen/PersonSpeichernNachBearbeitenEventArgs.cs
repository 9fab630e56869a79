/*
 * Event data that carries the edited person's mask data on to be persisted; the property is null
 * until the publisher sets it.
 */
using System;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// EventArgs für die Persistierung nach der Bearbeitung von Personen
    /// </summary>
    public sealed class PersonSpeichernNachBearbeitenEventArgs : EventArgs
    {
        #region Öffentliche Eigenschaften
        public IPersonBearbeitenMaskenDaten PersonBearbeitenMaskenDaten
        {
            get;
            set;
        }
        #endregion
    }
}
