// Stand-in for the master-data service's data-object contract (Torderel.Sdd.BusinessCore.Interfaces.DataObjects):
// the interface the generated Browse*/Sdd* data types of the master-data caller implement, and the
// attributes that describe their fields and lookup methods. Only what those types use.
using System;
using System.Collections;

namespace Torderel.Sdd.BusinessCore.Interfaces.DataObjects
{
    /// <summary>A node of a master-data object tree: its parent and the keyed lists it holds.</summary>
    public interface IDataObject
    {
        IDataObject Parent { get; set; }

        IList GetCollection(string key);

        void AddCollection(string key, IList collection);
    }

    /// <summary>How a field is carried in the master-data XML.</summary>
    public enum SddFieldStyleEnum
    {
        Attribute,
        Element,
        EnumField,
        F,
        FixCopy,
        GUID,
        Guid,
        Hidden,
        SddValue,
        SingleField,
        Tag
    }

    /// <summary>Describes a field of a data object: its style and its data element.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SddFieldInfoAttribute : Attribute
    {
        public SddFieldStyleEnum Style { get; set; }

        public string ShortHandExpression { get; set; }

        public string DeId { get; set; }

        public string Description { get; set; }
    }

    /// <summary>How a lookup method of a data-object collection finds its entries.</summary>
    public enum SddMethodStyleEnum
    {
        Single,
        ByUniqueKey
    }

    /// <summary>Describes a lookup method of a data-object collection and the key it uses.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SddMethodInfoAttribute : Attribute
    {
        public SddMethodStyleEnum Style { get; set; }

        public string PrimaryKey { get; set; }
    }
}
