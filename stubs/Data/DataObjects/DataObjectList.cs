// Stand-in for the framework's data object lists (Torderel.Framework.Data.DataObjects): the lists the
// data adapter reads; the mapped list hands out its items as the data interface asked for.
using System.Collections;
using System.Collections.Generic;

namespace Torderel.Framework.Data.DataObjects
{
    public interface IDataObjectList : IList
    {
    }

    public interface IMappedDataObjectList<T> : IDataObjectList, IEnumerable<T>
    {
        new T this[int index] { get; }
    }

    internal sealed class DataObjectList<T> : List<T>, IMappedDataObjectList<T>
    {
    }
}
