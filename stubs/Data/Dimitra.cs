// Stand-in for the framework's data upgrade tool (Torderel.Framework.Data, IDimitra) and its reader of
// the database version (DbVersionAccessor). The upgrade tool is an outside program with its own upgrade
// steps, which are not here: this stand-in can upgrade nothing and says so, so that a database older
// than the program wants stops the start (the program's own check stays in force).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace Torderel.Framework.Data
{
    public enum DimitraErrorCode
    {
        None = 0,

        /// <summary>The upgrade steps for the database are not available.</summary>
        UpgradeNotAvailable = 1,
    }

    public interface IDimitra
    {
        string Caption { get; set; }

        string InfoText { get; set; }

        string TorderelComponentId { get; set; }

        string DataComponentId { get; set; }

        string CompareVersion { get; set; }

        string DataCategory { get; set; }

        string DatapathName { get; set; }

        string XmlFile { get; set; }

        bool DisableCancel { get; set; }

        string LogPath { get; set; }

        bool UseVC9Runtime { get; set; }

        /// <summary>The version the database has now.</summary>
        string ConditionString { get; set; }

        /// <summary>Upgrades the database from ConditionString to CompareVersion.</summary>
        DimitraErrorCode ExecuteWithLogFileViewer();
    }

    public class Dimitra : IDimitra
    {
        public string Caption { get; set; }

        public string InfoText { get; set; }

        public string TorderelComponentId { get; set; }

        public string DataComponentId { get; set; }

        public string CompareVersion { get; set; }

        public string DataCategory { get; set; }

        public string DatapathName { get; set; }

        public string XmlFile { get; set; }

        public bool DisableCancel { get; set; }

        public string LogPath { get; set; }

        public bool UseVC9Runtime { get; set; }

        public string ConditionString { get; set; }

        public DimitraErrorCode ExecuteWithLogFileViewer()
        {
            return string.Compare(ConditionString, CompareVersion, StringComparison.OrdinalIgnoreCase) >= 0
                ? DimitraErrorCode.None
                : DimitraErrorCode.UpgradeNotAvailable;
        }
    }

    /// <summary>Reads the version of the program's database.</summary>
    public static class DbVersionAccessor
    {
        /// <summary>The highest version in the VERSION table as "ERBEX.mmmm.nnnn.rrrr", or null without one.</summary>
        public static string SelectVersion(SqlConnection connection)
        {
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                connection.Open();
            }
            try
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = "SELECT Major, Minor, Revision FROM TORDEREL.VERSION ORDER BY Major DESC, Minor DESC, Revision DESC";
                    using (var reader = command.ExecuteReader())
                    {
                        return reader.Read()
                            ? string.Format(CultureInfo.InvariantCulture, "ERBEX.{0:0000}.{1:0000}.{2:0000}",
                                Convert.ToInt32(reader[0]), Convert.ToInt32(reader[1]), Convert.ToInt32(reader[2]))
                            : null;
                    }
                }
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }
    }
}
