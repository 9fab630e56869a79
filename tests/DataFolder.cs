// Test helper: a data folder in the temporary directory whose database file is made from the
// program's table schema (D_ER_GES.sql), with the example data (Beispieldaten.sql) where asked.
// The test classes run one after another: their applications and data folders share the process's
// SQLite and WinForms of Mono, which aborted the test host now and then when started in parallel.
using System;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torderel.DORVAFEN.Tests
{
    internal static class DataFolder
    {
        /// <summary>Makes the folder and its D_ER_GES.MDF from the named scripts copied beside the tests.</summary>
        public static string Create(string path, params string[] scripts)
        {
            Directory.CreateDirectory(path);
            Execute(path, string.Concat(scripts.Select(script =>
                File.ReadAllText(Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, script, SearchOption.AllDirectories)[0]))));
            return path;
        }

        /// <summary>Runs SQL on the folder's D_ER_GES.MDF.</summary>
        public static void Execute(string path, string sql)
        {
            using (var connection = new SqliteConnection("Data Source=" + Path.Combine(path, "D_ER_GES.MDF")))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        /// <summary>A new folder name in the temporary directory.</summary>
        public static string NewPath()
        {
            return Path.Combine(Path.GetTempPath(), "dorvafen-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>Closes the pooled connections and deletes the folder.</summary>
        public static void Delete(string path)
        {
            SqliteConnection.ClearAllPools();
            try { Directory.Delete(path, true); } catch (IOException) { }
        }
    }
}
