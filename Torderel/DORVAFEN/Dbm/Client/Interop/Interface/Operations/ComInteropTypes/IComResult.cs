namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is the representation of a defined result type
    /// </summary>
    [ComVisible(true)]
    [Guid("B42BDB1C-5FD6-47EF-9C18-EA2142D7A165")]
    public interface IComResult
    {
        /// <summary>
        /// Gets or sets the result message.
        /// </summary>
        string ResultMessage { get; set; }

        /// <summary>
        /// Gets or sets the type of the result.
        /// </summary>
        ComResultType ResultType { get; set; }
    }
}
