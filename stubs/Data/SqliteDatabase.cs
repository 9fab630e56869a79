// Stand-in for the SQL Server database file <DataPath>\D_ER_GES.MDF: the file is a SQLite database,
// opened through Mono's own Mono.Data.Sqlite and attached as the schema TORDEREL, so that both
// "TORDEREL.[Table]" and plain table names reach its tables. Used by the data adapter stand-in and
// by the loopback TDS endpoint.
using System.IO;
using Mono.Data.Sqlite;

namespace Torderel.Framework.Data
{
    internal static class SqliteDatabase
    {
        /// <summary>Opens a connection with the database file attached as TORDEREL.</summary>
        internal static SqliteConnection Open(string databaseFilePath)
        {
            var connection = new SqliteConnection("Data Source=:memory:");
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE @file AS TORDEREL";
                command.Parameters.AddWithValue("@file", LocalPath(databaseFilePath));
                command.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>The program names its paths the Windows way (C:\Daten\D_ER_GES.MDF); SQLite needs the local
        /// form: here the drive letter goes and the backslashes become slashes (/Daten/D_ER_GES.MDF).</summary>
        internal static string LocalPath(string path)
        {
            if (Path.DirectorySeparatorChar == '\\')
            {
                return path;
            }
            if (path.Length >= 2 && path[1] == ':' && char.IsLetter(path[0]))
            {
                path = path.Substring(2);
            }
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
