namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVermaechtnis
    {
        public const string DBTableName = "Vermaechtnis";
        public const string DBAliasName = "Vermaechtnis";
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

        /// <summary>Jahreswert des Vermächtnisses.</summary>
        public const string Jahreswert =                       "Jahreswert";
        public const int    JahreswertIndex =                 10;

        /// <summary>Id des Belasteten.</summary>
        public const string IdBelasteter =                     "IdBelasteter";
        public const int    IdBelasteterIndex =               11;

        /// <summary>Id des Berechtigten.</summary>
        public const string IdBerecht =                        "IdBerecht";
        public const int    IdBerechtIndex =                  12;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   13;

        /// <summary>Id des Vervielfältigers.</summary>
        public const string Vervielfaeltiger =                 "Vervielfaeltiger";
        public const int    VervielfaeltigerIndex =           14;

        /// <summary>Stundung nach § 25 ErbStG gewährt?</summary>
        public const string IsStundungP25 =                    "IsStundung_P25";
        public const int    IsStundungP25Index =              15;
    }
}
