namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Interface for the work item of the person dialog
    /// </summary>
    public interface IPersonDialogWorkItem
    {
        /// <summary>
        /// Gets a value indicating whether this <see cref="IPersonDialogWorkItem"/> is silent.
        /// </summary>
        bool Silent { get; }
    }
}
