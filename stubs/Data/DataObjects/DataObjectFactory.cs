// Stand-in for the framework's data object factory (Torderel.Framework.Data.DataObjects): the
// generated data objects register their creators (under their interface and their class); the
// factory and the data adapter make data objects over rows through them. The class that declares a
// creator is the data object class, whose [DbInfo] and [CreateDataTableColumn] properties give the
// table and the row's columns.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Torderel.Framework.Data.DataObjects
{
    /// <summary>Creates a data object over a row.</summary>
    public delegate T SingleCreator<T>(DataRow dataContainer, string typeName, IDataObjectsContext context);

    public class DataObjectFactory
    {
        private static readonly Dictionary<Type, SingleCreator<IDataObject>> Creators = new Dictionary<Type, SingleCreator<IDataObject>>();

        private readonly IDataObjectsContext context;

        public DataObjectFactory(IDataObjectsContext context)
        {
            this.context = context;
        }

        public static void RegisterCreator<T>(SingleCreator<IDataObject> creator)
        {
            lock (Creators)
            {
                Creators[typeof(T)] = creator;
            }
        }

        /// <summary>A new data object of the type (interface or class) over a new, detached row.</summary>
        public T CreateInstance<T>()
        {
            return (T)CreateInstance(typeof(T));
        }

        /// <summary>A new data object of the type (interface or class) over a new, detached row.</summary>
        public object CreateInstance(Type type)
        {
            var creator = GetCreator(type);
            Type objectType = creator.Method.DeclaringType;
            return creator(DataObjectSchema.CreateTable(objectType).NewRow(), DataObjectSchema.TypeName(objectType), context);
        }

        internal static SingleCreator<IDataObject> GetCreator(Type type)
        {
            lock (Creators)
            {
                if (Creators.TryGetValue(type, out var creator))
                {
                    return creator;
                }
            }
            throw new InvalidOperationException("No creator is registered for the data object type " + type.FullName);
        }

        /// <summary>The creator of the data object class named by a type name (class name, table alias or table name).</summary>
        internal static SingleCreator<IDataObject> GetCreator(string typeName)
        {
            lock (Creators)
            {
                var creator = Creators.Values.FirstOrDefault(c => MatchesName(c.Method.DeclaringType, typeName));
                if (creator != null)
                {
                    return creator;
                }
            }
            throw new InvalidOperationException("No creator is registered for the data object type " + typeName);
        }

        private static bool MatchesName(Type objectType, string typeName)
        {
            var info = objectType.GetCustomAttribute<DbInfoAttribute>();
            return string.Equals(objectType.Name, typeName, StringComparison.OrdinalIgnoreCase)
                || (info != null && (string.Equals(info.Alias, typeName, StringComparison.OrdinalIgnoreCase)
                                     || string.Equals(info.TableName, typeName, StringComparison.OrdinalIgnoreCase)));
        }
    }

    /// <summary>The table layout of data object classes.</summary>
    internal static class DataObjectSchema
    {
        private static readonly Dictionary<Type, DataTable> Tables = new Dictionary<Type, DataTable>();

        /// <summary>The table the class stands for ([DbInfo] of the class or of its data interface).</summary>
        internal static string TableName(Type objectType)
        {
            var info = objectType.GetCustomAttribute<DbInfoAttribute>()
                ?? objectType.GetInterfaces().Select(i => i.GetCustomAttribute<DbInfoAttribute>()).FirstOrDefault(a => a != null);
            return info?.TableName ?? objectType.Name;
        }

        internal static string TypeName(Type objectType)
        {
            return objectType.GetCustomAttribute<DbInfoAttribute>()?.Alias ?? objectType.Name;
        }

        /// <summary>An empty table with the class's columns: its [CreateDataTableColumn] properties in declaration order.</summary>
        internal static DataTable CreateTable(Type objectType)
        {
            lock (Tables)
            {
                if (!Tables.TryGetValue(objectType, out var table))
                {
                    table = new DataTable(TableName(objectType)) { Locale = System.Globalization.CultureInfo.InvariantCulture };
                    var columns = objectType.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.GetCustomAttribute<CreateDataTableColumnAttribute>()?.Create == true)
                        .OrderBy(p => p.MetadataToken);
                    foreach (var property in columns)
                    {
                        table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
                    }
                    Tables.Add(objectType, table);
                }
                return table.Clone();
            }
        }
    }
}
