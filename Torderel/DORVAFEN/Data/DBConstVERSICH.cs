namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVersich
    {
        public const string DBTableName = "Versich";
        public const string DBAliasName = "Versich";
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

        /// <summary>Kapitalisierter Jahreswert des Nießbrauchs.</summary>
        public const string JahresWert =                       "JahresWert";
        public const int    JahresWertIndex =                 10;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   11;

        /// <summary>Inland?</summary>
        public const string IsInlandP121 =                     "IsInland_P121";
        public const int    IsInlandP121Index =               12;

        /// <summary>Art des Anspruches.</summary>
        public const string ArtAnspruch =                      "ArtAnspruch";
        public const int    ArtAnspruchIndex =                13;

        /// <summary>Steuerpflichtig?</summary>
        public const string IsSteuerpflichtig =                "IsSteuerpflichtig";
        public const int    IsSteuerpflichtigIndex =          14;

        /// <summary>Id des Begünstigt.</summary>
        public const string IdBeguenst =                       "IdBeguenst";
        public const int    IdBeguenstIndex =                 15;

        /// <summary>Versich. Kennung.</summary>
        public const string VersichNummer =                    "VersichNummer";
        public const int    VersichNummerIndex =              16;
    }
}
