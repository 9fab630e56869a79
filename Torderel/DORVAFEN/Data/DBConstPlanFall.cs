namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstPlanFall
    {
        public const string DBTableName = "PlanFall";
        public const string DBAliasName = "PlanFall";
        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   0;

        /// <summary>Planfall-Bezeichnung.</summary>
        public const string IdPlanFall =                       "IdPlanFall";
        public const int    IdPlanFallIndex =                  1;

        /// <summary>Ist Ausgangslage?</summary>
        public const string IsAusgangslage =                   "IsAusgangslage";
        public const int    IsAusgangslageIndex =              2;

        /// <summary>Ausgangslage des Planfalls.</summary>
        public const string IdAusgLage =                       "IdAusgLage";
        public const int    IdAusgLageIndex =                  3;

        /// <summary>Id des Ankerpersonen.</summary>
        public const string IdAnkerPerson =                    "IdAnkerPerson";
        public const int    IdAnkerPersonIndex =               4;

        /// <summary>Stichtag.</summary>
        public const string Stichtag =                         "Stichtag";
        public const int    StichtagIndex =                    5;

        /// <summary>Art des Rechtsstandes.</summary>
        public const string Rechtsstand =                      "Rechtsstand";
        public const int    RechtsstandIndex =                 6;

        /// <summary>Bezeichnung des Planfalls.</summary>
        public const string Bezeich =                          "Bezeich";
        public const int    BezeichIndex =                     7;

        /// <summary>Status des Planfalls.</summary>
        public const string BearbStatus =                      "BearbStatus";
        public const int    BearbStatusIndex =                 8;

        /// <summary>Datum der letzten Änderung.</summary>
        public const string DatAenderung =                     "DatAenderung";
        public const int    DatAenderungIndex =                9;

        /// <summary>Notizen.</summary>
        public const string Notizen =                          "Notizen";
        public const int    NotizenIndex =                    10;
    }
}
