namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Operates the Restore operation
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [DataContract(Namespace = "http://xml.contracts.example/Audit/Contracts/V01")]
    [Guid("F2E22DF1-D024-4BA9-839C-51317A31F96F")]

    public class DbmRestoreOperation : DbmOperation
    {
     
    }
}
