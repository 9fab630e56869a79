// Stand-in for the framework's data object interfaces (Torderel.Framework.Data.DataObjects): a data
// object is one row of a table; the generated data interfaces list these as their bases.
using System;
using System.Data;

namespace Torderel.Framework.Data.DataObjects
{
    /// <summary>A data object: typed access to one row of a table.</summary>
    public interface IDataObject : IDisposable
    {
        /// <summary>The row holding the object's values.</summary>
        DataRow DataContainer { get; }

        /// <summary>The value of the named column (null for a database null).</summary>
        object this[string name] { get; set; }

        /// <summary>Whether the object has a column of that name.</summary>
        bool HasProperty(string name);

        /// <summary>Marks the object as deleted; the next Update of the data adapter deletes its row.</summary>
        void Delete();
    }

    /// <summary>A data object that takes part in the adapter's transactions.</summary>
    public interface IDataObjectTransactionTarget
    {
    }

    /// <summary>A data object whose edits can be begun and ended (see ISupportInitialize).</summary>
    public interface IDataObjectEditableObject
    {
    }

    /// <summary>A data object that can be validated.</summary>
    public interface IValidateable
    {
    }
}
