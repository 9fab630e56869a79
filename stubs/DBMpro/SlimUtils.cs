// Stand-in for the data-stock manager's slim utilities (Torderel.DBMpro.Interface): wraps the
// shuttle files of an operation for the service bus.
using System.Collections.Generic;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceBus;

namespace Torderel.DBMpro.Interface
{
    public interface IDBMSlimUtils
    {
        object WrapIntoBusinessObject(string[] files);
    }

    [Service(typeof(IDBMSlimUtils))]
    public class DBMSlimUtils : IDBMSlimUtils
    {
        public object WrapIntoBusinessObject(string[] files)
        {
            return new ShuttleFileList { Files = new List<string>(files) };
        }
    }

    /// <summary>The shuttle files of an operation.</summary>
    public class ShuttleFileList : BusinessObject
    {
        public List<string> Files { get; set; }
    }
}
