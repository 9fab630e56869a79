// Stand-in for the framework's data adapter (Torderel.Framework.Data.DataObjects): it runs the
// stored procedures of the data access classes as SQL on the database file of its context.
// A procedure named "<Table>_Select|_Insert|_Update|_Delete" works on that table; any other name is a
// view (or table) of the database that a select reads. A select's arguments are matched with the
// procedure's parameters by position and filter the columns of the same names (DBNull: any value).
// Rows are read and written by column position: the columns of a data object are the table's
// columns in order. Update, delete and insert follow each data object's row state; an update or
// delete finds the row by the procedure's parameters (its key), or by all columns when it has none;
// an insert leaves the columns the data object holds no value for to the table's defaults.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Mono.Data.Sqlite;
using Torderel.Framework.PlugInModel;

namespace Torderel.Framework.Data.DataObjects
{
    public interface IDataObjectDataAdapter
    {
        IDataObjectsContext Context { get; set; }

        IDataObjectList GetList(string typeName, SPId spId, params object[] keys);

        IMappedDataObjectList<T> GetMappedList<T>(string typeName, SPId spId, params object[] keys);

        /// <summary>The first data object the select finds, or null.</summary>
        T GetMappedObject<T>(string typeName, SPId spId, params object[] keys);

        DataSet GetDataSet(SPId spId, params object[] keys);

        void Update(IDataObject data, SPId insert, SPId update, SPId delete);

        void Update(IDataObjectList data, SPId insert, SPId update, SPId delete);
    }

    [Service(typeof(IDataObjectDataAdapter))]
    public class DataObjectDataAdapter : IDataObjectDataAdapter
    {
        private static readonly string[] Operations = { "_Select", "_Insert", "_Update", "_Delete" };

        public IDataObjectsContext Context { get; set; }

        public IDataObjectList GetList(string typeName, SPId spId, params object[] keys)
        {
            var creator = DataObjectFactory.GetCreator(typeName);
            var list = new DataObjectList<IDataObject>();
            list.AddRange(Read(creator, typeName, spId, keys));
            return list;
        }

        public IMappedDataObjectList<T> GetMappedList<T>(string typeName, SPId spId, params object[] keys)
        {
            var list = new DataObjectList<T>();
            list.AddRange(Read(DataObjectFactory.GetCreator(typeof(T)), typeName, spId, keys).Cast<T>());
            return list;
        }

        public T GetMappedObject<T>(string typeName, SPId spId, params object[] keys)
        {
            return Read(DataObjectFactory.GetCreator(typeof(T)), typeName, spId, keys).Cast<T>().FirstOrDefault();
        }

        public DataSet GetDataSet(SPId spId, params object[] keys)
        {
            using (var connection = OpenDatabase())
            using (var command = SelectCommand(connection, spId, keys))
            using (var adapter = new SqliteDataAdapter(command))
            {
                var dataSet = new DataSet { Locale = CultureInfo.InvariantCulture };
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        public void Update(IDataObject data, SPId insert, SPId update, SPId delete)
        {
            Write(new[] { data }, insert, update, delete);
        }

        public void Update(IDataObjectList data, SPId insert, SPId update, SPId delete)
        {
            Write(data.Cast<IDataObject>(), insert, update, delete);
        }

        private List<IDataObject> Read(SingleCreator<IDataObject> creator, string typeName, SPId spId, object[] keys)
        {
            var table = DataObjectSchema.CreateTable(creator.Method.DeclaringType);
            using (var connection = OpenDatabase())
            using (var command = SelectCommand(connection, spId, keys))
            using (var reader = command.ExecuteReader())
            {
                int count = Math.Min(reader.FieldCount, table.Columns.Count);
                while (reader.Read())
                {
                    var row = table.NewRow();
                    for (int i = 0; i < count; i++)
                    {
                        row[i] = ToColumnType(reader.GetValue(i), table.Columns[i].DataType);
                    }
                    table.Rows.Add(row);
                }
            }
            table.AcceptChanges();
            return table.Rows.Cast<DataRow>().Select(row => creator(row, typeName, Context)).ToList();
        }

        private SqliteCommand SelectCommand(SqliteConnection connection, SPId spId, object[] keys)
        {
            var parameters = spId.Info.ParameterList;
            if (keys.Length > parameters.Count)
            {
                throw new ArgumentException(spId + " takes " + parameters.Count + " parameters, not " + keys.Length, nameof(keys));
            }
            var command = connection.CreateCommand();
            var filters = new List<string>();
            for (int i = 0; i < keys.Length; i++)
            {
                if (keys[i] != null && keys[i] != DBNull.Value)
                {
                    filters.Add(Quote(parameters[i].Name) + " = @p" + i);
                    command.Parameters.AddWithValue("@p" + i, keys[i]);
                }
            }
            command.CommandText = "SELECT * FROM TORDEREL." + Quote(ObjectName(spId))
                + (filters.Count > 0 ? " WHERE " + string.Join(" AND ", filters) : string.Empty);
            return command;
        }

        private void Write(IEnumerable<IDataObject> data, SPId insert, SPId update, SPId delete)
        {
            using (var connection = OpenDatabase())
            using (var transaction = connection.BeginTransaction())
            {
                var written = new List<DataRow>();
                foreach (var row in data.Select(d => d.DataContainer))
                {
                    switch (row.RowState)
                    {
                        case DataRowState.Added:
                        case DataRowState.Detached:
                            Insert(connection, insert, row);
                            break;
                        case DataRowState.Modified:
                            Execute(connection, update, row, "UPDATE TORDEREL.{0} SET {1} WHERE {2}");
                            break;
                        case DataRowState.Deleted:
                            Execute(connection, delete, row, "DELETE FROM TORDEREL.{0} WHERE {2}");
                            break;
                        default:
                            continue;
                    }
                    written.Add(row);
                }
                transaction.Commit();
                foreach (var row in written.Where(r => r.RowState != DataRowState.Detached))
                {
                    row.AcceptChanges();
                }
            }
        }

        private static void Insert(SqliteConnection connection, SPId spId, DataRow row)
        {
            string table = ObjectName(spId);
            // A column the data object leaves empty is not named, so it takes the table's default.
            var columns = TableColumns(connection, table).Take(row.Table.Columns.Count)
                .Select((name, i) => new { name, i }).Where(c => row[c.i] != DBNull.Value).ToList();
            using (var command = connection.CreateCommand())
            {
                foreach (var column in columns)
                {
                    command.Parameters.AddWithValue("@v" + column.i, row[column.i]);
                }
                command.CommandText = "INSERT INTO TORDEREL." + Quote(table) + " (" + string.Join(", ", columns.Select(c => Quote(c.name)))
                    + ") VALUES (" + string.Join(", ", columns.Select(c => "@v" + c.i)) + ")";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs an update or delete: {0} table, {1} the new values, {2} the key (the row's original values).</summary>
        private static void Execute(SqliteConnection connection, SPId spId, DataRow row, string sql)
        {
            string table = ObjectName(spId);
            var columns = TableColumns(connection, table).Take(row.Table.Columns.Count).ToList();
            var keyNames = spId.Info.ParameterList.Select(p => p.Name).ToList();
            var keys = keyNames.Count > 0
                ? keyNames.Select(name => columns.FindIndex(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase)))
                : Enumerable.Range(0, columns.Count);
            using (var command = connection.CreateCommand())
            {
                var filters = new List<string>();
                foreach (int i in keys)
                {
                    if (i < 0)
                    {
                        throw new InvalidOperationException(spId + ": the table " + table + " lacks a key column");
                    }
                    filters.Add(Quote(columns[i]) + " IS @k" + i);
                    command.Parameters.AddWithValue("@k" + i, row[i, DataRowVersion.Original]);
                }
                var values = new List<string>();
                if (row.RowState == DataRowState.Modified)
                {
                    for (int i = 0; i < columns.Count; i++)
                    {
                        values.Add(Quote(columns[i]) + " = @v" + i);
                        command.Parameters.AddWithValue("@v" + i, row[i]);
                    }
                }
                command.CommandText = string.Format(CultureInfo.InvariantCulture, sql, Quote(table), string.Join(", ", values),
                    string.Join(" AND ", filters));
                command.ExecuteNonQuery();
            }
        }

        private static List<string> TableColumns(SqliteConnection connection, string table)
        {
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "PRAGMA TORDEREL.table_info(" + Quote(table) + ")";
                using (var reader = command.ExecuteReader())
                {
                    var columns = new List<string>();
                    while (reader.Read())
                    {
                        columns.Add(reader.GetString(reader.GetOrdinal("name")));
                    }
                    if (columns.Count == 0)
                    {
                        throw new InvalidOperationException("The database has no table " + table);
                    }
                    return columns;
                }
            }
        }

        /// <summary>The table or view a procedure works on: its name without schema and operation.</summary>
        private static string ObjectName(SPId spId)
        {
            string name = spId.Info.Name.Split('.').Last().Trim('[', ']');
            string operation = Operations.FirstOrDefault(o => name.EndsWith(o, StringComparison.OrdinalIgnoreCase));
            return operation == null ? name : name.Substring(0, name.Length - operation.Length);
        }

        private static string Quote(string name)
        {
            return "[" + name + "]";
        }

        private SqliteConnection OpenDatabase()
        {
            var context = Context as DataObjectsContext
                ?? throw new InvalidOperationException("The data adapter has no context of the context manager");
            return context.OpenDatabase();
        }

        /// <summary>A value read from the database, as the data object's column type.</summary>
        private static object ToColumnType(object value, Type type)
        {
            if (value == null || value == DBNull.Value || type.IsInstanceOfType(value))
            {
                return value ?? DBNull.Value;
            }
            if (type == typeof(Guid))
            {
                return value is byte[] bytes ? new Guid(bytes) : new Guid(Convert.ToString(value, CultureInfo.InvariantCulture));
            }
            if (type == typeof(DateTime) && value is string text)
            {
                return DateTime.Parse(text, CultureInfo.InvariantCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }
    }
}
