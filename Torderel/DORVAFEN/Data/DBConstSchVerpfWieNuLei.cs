namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchVerpfWieNuLei
    {
        public const string DBTableName = "SchVerpfWieNuLei";
        public const string DBAliasName = "SchVerpfWieNuLei";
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

        /// <summary>Jahreswert der Last/Nutzung.</summary>
        public const string Jahreswert =                       "Jahreswert";
        public const int    JahreswertIndex =                 10;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   11;

        /// <summary>Id des Berechtigten.</summary>
        public const string IdBerecht1 =                       "IdBerecht1";
        public const int    IdBerecht1Index =                 12;

        /// <summary>Id des Berechtigten (2).</summary>
        public const string IdBerecht2 =                       "IdBerecht2";
        public const int    IdBerecht2Index =                 13;

        /// <summary>Kapitalwert Berechtigter 1</summary>
        public const string KapWertBerecht1 =                  "KapWertBerecht1";
        public const int    KapWertBerecht1Index =            14;

        /// <summary>Kapitalwert Berechtigter 2</summary>
        public const string KapWertBerecht2 =                  "KapWertBerecht2";
        public const int    KapWertBerecht2Index =            15;
    }
}
