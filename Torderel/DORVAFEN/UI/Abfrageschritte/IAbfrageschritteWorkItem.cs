namespace Torderel.DORVAFEN.UI.Abfrageschritte
{
    /// <summary>
    /// Interface for the work item of the Abfrageschritte.
    /// </summary>
    public interface IAbfrageschritteWorkItem
    {
        /// <summary>
        /// Startet das WorkItem.
        /// </summary>
        void Run();

        /// <summary>
        /// Gets the temporary working directory of the user.
        /// </summary>
        string UserTempWorkingDirectory { get; }
    }
}
