// Stand-in for the SQL Server endpoint that the program's direct SQL (System.Data.SqlClient) talks to:
// a loopback TDS endpoint over the SQLite database file (see SqliteDatabase).
namespace Torderel.Framework.Data
{
    internal static class TdsLoopback
    {
        /// <summary>A SqlClient connection string that reaches the given database file through the endpoint.</summary>
        internal static string GetConnectionString(string databaseFilePath)
        {
            throw new System.NotSupportedException("The loopback TDS endpoint is not written yet.");
        }
    }
}
