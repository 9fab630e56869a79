namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchNiessbrauch
    {
        public const string DBTableName = "SchNiessbrauch";
        public const string DBAliasName = "SchNiessbrauch";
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

        /// <summary>Jahreswert des Nießbrauchs.</summary>
        public const string Jahreswert =                       "Jahreswert";
        public const int    JahreswertIndex =                 10;

        /// <summary>Vervielfältiger</summary>
        public const string Vervielfaeltiger =                 "Vervielfaeltiger";
        public const int    VervielfaeltigerIndex =           11;

        /// <summary>Id des Begünstigten (Belasteter)</summary>
        public const string IdBeguenst =                       "IdBeguenst";
        public const int    IdBeguenstIndex =                 12;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   13;

        /// <summary>Id des zweiten Berechtigten</summary>
        public const string IdBerecht2 =                       "IdBerecht2";
        public const int    IdBerecht2Index =                 14;

        /// <summary>Kapitalwert Berechtigter 1</summary>
        public const string KapWertBerecht1 =                  "KapWertBerecht1";
        public const int    KapWertBerecht1Index =            15;

        /// <summary>Kapitalwert Berechtigter 2</summary>
        public const string KapWertBerecht2 =                  "KapWertBerecht2";
        public const int    KapWertBerecht2Index =            16;

        /// <summary>Art des belasteten Gegenstandes</summary>
        public const string ArtBelastGgst =                    "ArtBelastGgst";
        public const int    ArtBelastGgstIndex =              17;

        /// <summary>Mitunternehmeranteil an NE</summary>
        public const string MitunternehmerNB1 =                "MitunternehmerNB1";
        public const int    MitunternehmerNB1Index =          18;

        /// <summary>Mitunternehmeranteil an NE(2)</summary>
        public const string MitunternehmerNB2 =                "MitunternehmerNB2";
        public const int    MitunternehmerNB2Index =          19;

        /// <summary>Mitunternehmeranteil an AE</summary>
        public const string MitunternehmerAE =                 "MitunternehmerAE";
        public const int    MitunternehmerAEIndex =           20;

        /// <summary>Wert des Mitunternehmeranteils</summary>
        public const string WertAnteil =                       "WertAnteil";
        public const int    WertAnteilIndex =                 21;

        /// <summary>Ist verwalt. Verm. > 50%?</summary>
        public const string IsVerwaltVermGr50Proz =            "IsVerwaltVermGr50Proz";
        public const int    IsVerwaltVermGr50ProzIndex =      22;

        /// <summary>Junges verwalt. Verm.?</summary>
        public const string JungesVerwaltVerm =                "JungesVerwaltVerm";
        public const int    JungesVerwaltVermIndex =          23;
    }
}
