namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Interface für den DORVAFENLockingManger
    /// </summary>
    public interface IERXDBLockingManager
    {
        /// <summary>
        /// Versucht, die Sperre für den aktuellen Datenpfad zu setzen.
        /// </summary>
        /// <returns>true, wenn die Sperre gesetzt werden konnte.</returns>
        bool TrySetDatabaseLockClientGuid(LockEventArgs e);

        /// <summary>
        /// Prüft, ob die ID-Ablage im Moment gesperrt ist. 
        /// </summary>
        /// <param name="idAblage">ID-Ablage</param>
        /// <param name="applicationPartId">Angabe der Aufrufer-Applikation</param>
        /// <returns>Daten zur Sperre der ID-Ablage</returns>
        IdAblageLockedData IsIdAblageAccessLocked(int idAblage, int applicationPartId);

        /// <summary>
        /// Löscht die Sperre fuer den aktuellen Datenpfad
        /// </summary>
        void DeleteDatabaseLock();

        /// <summary>
        /// Löscht die Sperre fuer die aktuelle ID-Ablage
        /// </summary>
        void DeleteIdAblageLock();
    }
}
