namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVersion
    {
        public const string DBTableName = "VERSION";
        public const string DBAliasName = "VERSION";
        /// <summary>Versions-Hauptnummer.</summary>
        public const string Major =                            "Major";
        public const int    MajorIndex =                       0;

        /// <summary>Versions-Unternummer.</summary>
        public const string Minor =                            "Minor";
        public const int    MinorIndex =                       1;

        /// <summary>Versions-Revision.</summary>
        public const string Revision =                         "Revision";
        public const int    RevisionIndex =                    2;
    }
}
