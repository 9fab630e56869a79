namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchKostGeb
    {
        public const string DBTableName = "SchKostGeb";
        public const string DBAliasName = "SchKostGeb";
        /// <summary>Record-Nummer.</summary>
        public const string IdRecSet =                         "IdRecSet";
        public const int    IdRecSetIndex =                    0;

        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   1;

        /// <summary>Id des Vermögens.</summary>
        public const string IdVermoegen =                      "IdVermoegen";
        public const int    IdVermoegenIndex =                 2;

        /// <summary>Pauschalwert?</summary>
        public const string IsPauschalwert =                   "IsPauschalwert";
        public const int    IsPauschalwertIndex =              3;

        /// <summary>Id des Gegenstandes.</summary>
        public const string IdGgst =                           "IdGgst";
        public const int    IdGgstIndex =                      4;

        /// <summary>Bezeichnung des Gegenstandes.</summary>
        public const string Bezeich =                          "Bezeich";
        public const int    BezeichIndex =                     5;

        /// <summary>Steuerwert.</summary>
        public const string StWert =                           "StWert";
        public const int    StWertIndex =                      6;

        /// <summary>Verkehrswert.</summary>
        public const string VKWert =                           "VKWert";
        public const int    VKWertIndex =                      7;

        /// <summary>Währung.</summary>
        public const string Waehrung =                         "Waehrung";
        public const int    WaehrungIndex =                    8;

        /// <summary>Änderungsdatum.</summary>
        public const string DatAenderung =                     "DatAenderung";
        public const int    DatAenderungIndex =                9;

        /// <summary>Kosten für Kaufpreis übernommen?</summary>
        public const string IsUebernahmeKosten =               "IsUebernahmeKosten";
        public const int    IsUebernahmeKostenIndex =         10;

        /// <summary>Kosten des StB</summary>
        public const string IsStbKosten =                      "IsStbKosten";
        public const int    IsStbKostenIndex =                11;
    }
}
