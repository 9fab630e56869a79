namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations.ComInteropTypes
{
    /// <summary>
    /// Operation that is specific to the COM-Interface of the client interop
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public abstract class ComOperation
    {
        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ComOperation"/> class.
        /// </summary>
        protected ComOperation()
        {
        }

        #endregion
    }
}
