namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// IParenteldarstellungEvents.cs
    /// Interface zum Steuern bzw. aufführen der Eventsteuerung zur Stammbaumerstellung.
    /// </summary>
    public interface IParenteldarstellungEvents
    {
        /// <summary>
        /// StartPersonDialog.
        /// </summary>
        /// <param name="dbIndexPerson">Index der Person in der Datenbank.</param>
        void StartPersonDialog(int dbIndexPerson);

        /// <summary>
        /// StartPersonBearbeitenDialog.
        /// </summary>
        /// <param name="dbIndexPerson">Index der Person in der Datenbank.</param>
        void StartPersonBearbeitenDialog(int dbIndexPerson);

        /// <summary>
        /// StartDeletePerson.
        /// </summary>
        /// <param name="dbIndexPerson">Index der Person in der Datenbank.</param>
        void StartDeletePerson(int dbIndexPerson);

        /// <summary>
        /// StartContextMenu.
        /// </summary>
        /// <param name="dbIndexPerson">Index der Person in der Datenbank.</param>
        void StartContextMenu(int dbIndexPerson);

        /// <summary>
        /// StartHelp.
        /// </summary>
        void StartHelp();
    }
}
