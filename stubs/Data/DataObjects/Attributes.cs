// Stand-in for the attributes of the framework's data objects (Torderel.Framework.Data.DataObjects):
// they mark the generated data objects, their creators and the data access classes. The factory and
// the data adapter read DbInfo (the table), CreateDataTableColumn (the columns of a new row, in
// declaration order) and the creators' declaring classes.
using System;

namespace Torderel.Framework.Data.DataObjects
{
    /// <summary>The table (and its alias) a data object or its interface stands for.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class DbInfoAttribute : Attribute
    {
        public string TableName { get; set; }

        public string Alias { get; set; }
    }

    /// <summary>A property that is a column of the data object's row, at its position in the declaration order.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CreateDataTableColumnAttribute : Attribute
    {
        public CreateDataTableColumnAttribute(bool create)
        {
            Create = create;
        }

        public bool Create { get; }
    }

    /// <summary>The data interface a data object class implements.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class IDataObjectImplementationAttribute : Attribute
    {
        public IDataObjectImplementationAttribute(Type implementedInterface)
        {
            ImplementedInterface = implementedInterface;
        }

        public Type ImplementedInterface { get; }
    }

    /// <summary>The static method that creates a data object over a row.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class DataObjectCreatorAttribute : Attribute
    {
    }

    /// <summary>A class that reads and writes one kind of data object.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DataAccessClassAttribute : Attribute
    {
        public DataAccessClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string DisplayName { get; set; }
    }

    /// <summary>A method of a data access class that reads or writes data objects.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class DataAccessMethodAttribute : Attribute
    {
    }
}
