namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVMVerwalt
    {
        public const string DBTableName = "VMVerwalt";
        public const string DBAliasName = "VMVerwalt";
        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   0;

        /// <summary>Planfall-Bezeichnung.</summary>
        public const string IdPlanFall =                       "IdPlanFall";
        public const int    IdPlanFallIndex =                  1;

        /// <summary>Vorgang-Bezeichnung.</summary>
        public const string IdVorgang =                        "IdVorgang";
        public const int    IdVorgangIndex =                   2;

        /// <summary>Person-Bezeichnung.</summary>
        public const string IdPerson =                         "IdPerson";
        public const int    IdPersonIndex =                    3;

        /// <summary>Id des Vermögens.</summary>
        public const string IdVermoegen =                      "IdVermoegen";
        public const int    IdVermoegenIndex =                 4;

        /// <summary>Art des Eigentümers</summary>
        public const string ArtEigentuemer =                   "ArtEigentuemer";
        public const int    ArtEigentuemerIndex =              5;

        /// <summary>Id des Eigentümers.</summary>
        public const string IdEigentuemer =                    "IdEigentuemer";
        public const int    IdEigentuemerIndex =               6;

        /// <summary>Stichtag.</summary>
        public const string Stichtag =                         "Stichtag";
        public const int    StichtagIndex =                    7;

        /// <summary>Id des Vor-Eigentümers.</summary>
        public const string IdVorEigentuemer =                 "IdVorEigentuemer";
        public const int    IdVorEigentuemerIndex =            8;

        /// <summary>Art des aktuellen Rechtsstandes.</summary>
        public const string ArtRechtsstand =                   "ArtRechtsstand";
        public const int    ArtRechtsstandIndex =              9;

        /// <summary>Bezeichnungsfeld des Eigentümers.</summary>
        public const string BezEigentuemer =                   "BezEigentuemer";
        public const int    BezEigentuemerIndex =             10;
    }
}
