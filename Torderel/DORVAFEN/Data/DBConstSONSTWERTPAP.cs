namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSonstWertPap
    {
        public const string DBTableName = "SonstWertPap";
        public const string DBAliasName = "SonstWertPap";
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

        /// <summary>Ausland?</summary>
        public const string IsAusland =                        "IsAusland";
        public const int    IsAuslandIndex =                   9;

        /// <summary>Änderungsdatum.</summary>
        public const string DatAenderung =                     "DatAenderung";
        public const int    DatAenderungIndex =               10;

        /// <summary>Art des WP (S/W)</summary>
        public const string ArtWertpap =                       "ArtWertpap";
        public const int    ArtWertpapIndex =                 11;

        /// <summary>Bewertung nach BewG?</summary>
        public const string IsBewertBewG =                     "IsBewertBewG";
        public const int    IsBewertBewGIndex =               12;

        /// <summary>Anzahl der Wertpapiere</summary>
        public const string Anzahl =                           "Anzahl";
        public const int    AnzahlIndex =                     13;

        /// <summary>Nennwert (NE)</summary>
        public const string Nennwert =                         "Nennwert";
        public const int    NennwertIndex =                   14;

        /// <summary>Stückzinsen (NE)</summary>
        public const string Stueckzins =                       "Stueckzins";
        public const int    StueckzinsIndex =                 15;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   16;

        /// <summary>Inland?</summary>
        public const string IsInlandP121 =                     "IsInland_P121";
        public const int    IsInlandP121Index =               17;

        /// <summary>Zähler des Anteils</summary>
        public const string AnteilZaehler =                    "AnteilZaehler";
        public const int    AnteilZaehlerIndex =              18;

        /// <summary>Nenner des Anteils</summary>
        public const string AnteilNenner =                     "AnteilNenner";
        public const int    AnteilNennerIndex =               19;
    }
}
