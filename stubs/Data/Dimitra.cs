// Stand-in for the framework's data upgrade tool (Torderel.Framework.Data, IDimitra). The upgrade tool
// is an outside program with its own upgrade steps, which are not here: this stand-in can upgrade nothing and says so, so that a database older
// than the program wants stops the start (the program's own check stays in force).
using System;
using Torderel.Framework.PlugInModel;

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

    [Service(typeof(IDimitra))]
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
}
