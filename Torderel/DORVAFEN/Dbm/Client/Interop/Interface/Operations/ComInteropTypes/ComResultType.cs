namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Defines the result type from the used component.
    /// This shows if the execution of the operation has been successful or not.
    /// </summary>
    [Guid("015CEAF0-414A-46CF-BABF-DBE9C18800CD")]
    [ComVisible(true)]
    public enum ComResultType
    {
        /// <summary>
        /// None = 0
        /// </summary>
        None = 0,

        /// <summary>
        /// Success = 1
        /// </summary>
        Success = 1,

        /// <summary>
        /// Failed = 2
        /// </summary>
        Failed = 2,

        /// <summary>
        /// Exceptional = 3
        /// </summary>
        Exceptional = 3,
    }
}
