namespace Torderel.Dorvafen.Dbm.Client.Interop.Interface.Operations
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization;

    /// <summary>
    /// Operates the Store operation
    /// </summary>
    [ComVisible(true)]
    [Guid("1F177030-058D-42D7-80AD-C017656C29D5")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [DataContract(Namespace = "http://xml.contracts.example/Audit/Contracts/V01")]
    public class DbmStoreOperation : DbmOperation
    {
    }
}
