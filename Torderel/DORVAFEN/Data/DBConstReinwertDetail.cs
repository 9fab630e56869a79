namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstReinwertDetail
    {
        public const string DBTableName = "ReinwertDetail";
        public const string DBAliasName = "ReinwertDetail";
        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   0;

        /// <summary>Planfall-Bezeichnung.</summary>
        public const string IdPlanFall =                       "IdPlanFall";
        public const int    IdPlanFallIndex =                  1;

        /// <summary>Vorgang-Bezeichnung.</summary>
        public const string IdVorgang =                        "IdVorgang";
        public const int    IdVorgangIndex =                   2;

        /// <summary>Id des Vermögens.</summary>
        public const string IdVermoegen =                      "IdVermoegen";
        public const int    IdVermoegenIndex =                 3;

        /// <summary>Bestätigung der 13a- Freibeträge</summary>
        public const string IsFreiBetr13aBeansprucht =         "IsFreiBetr13aBeansprucht";
        public const int    IsFreiBetr13aBeanspruchtIndex =    4;
    }
}
