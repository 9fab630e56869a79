namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchSonstErwerb
    {
        public const string DBTableName = "SchSonstErwerb";
        public const string DBAliasName = "SchSonstErwerb";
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

        /// <summary>Jahreswert.</summary>
        public const string Jahreswert =                       "Jahreswert";
        public const int    JahreswertIndex =                 10;

        /// <summary>Art des Erwerbs(Schenker)</summary>
        public const string ArtSonstSchenkZuwendung =          "ArtSonstSchenkZuwendung";
        public const int    ArtSonstSchenkZuwendungIndex =    11;

        /// <summary>Id des Berechtigten.</summary>
        public const string IdBerecht =                        "IdBerecht";
        public const int    IdBerechtIndex =                  12;

        /// <summary>Id des Bewertungsverfahrens.</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                   13;

        /// <summary>Mitunternehmeranteil an NE</summary>
        public const string MitunternehmerNB =                 "MitunternehmerNB";
        public const int    MitunternehmerNBIndex =           14;

        /// <summary>Mitunternehmeranteil an AE</summary>
        public const string MitunternehmerAE =                 "MitunternehmerAE";
        public const int    MitunternehmerAEIndex =           15;

        /// <summary>Wert des Mitunternehmeranteils</summary>
        public const string WertAnteil =                       "WertAnteil";
        public const int    WertAnteilIndex =                 16;

        /// <summary>Ist verwalt. Verm. > 50%?</summary>
        public const string IsVerwaltVermGr50Proz =            "IsVerwaltVermGr50Proz";
        public const int    IsVerwaltVermGr50ProzIndex =      17;

        /// <summary>Junges verwalt. Verm.?</summary>
        public const string JungesVerwaltVerm =                "JungesVerwaltVerm";
        public const int    JungesVerwaltVermIndex =          18;
    }
}
