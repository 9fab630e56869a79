namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes
{
    using Torderel.Framework.ServiceBus.Crosscut;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Represents the Com-Interface of the operation result
    /// </summary>
    [Guid("9C208B1E-04A7-41A4-B656-D26E10EE8D01")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IComOperationResult
    {
        /// <summary>
        /// Gets the list of results as an array.
        /// </summary>
        /// <param name="results">IComResult[]</param>
        void GetResults([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref IComResult[] results);

        /// <summary>
        /// Returns the number of results
        /// </summary>
        int ResultsCount { get; }

        /// <summary>
        /// Replaces the list of results with the converted results of the operation result
        /// </summary>
        /// <param name="operationResult">Operation Result</param>
        [ComVisible(false)]
        void AddResults(OperationResult operationResult);

        /// <summary>
        /// Adds a new result to the result list
        /// </summary>
        /// <param name="type">The result type</param>
        /// <param name="message">The result message</param>
        [ComVisible(false)]
        void AddNewComResult(ResultType type, string message);
    }
}
