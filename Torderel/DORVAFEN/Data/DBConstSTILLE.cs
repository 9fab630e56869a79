namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstStille
    {
        public const string DBTableName = "Stille";
        public const string DBAliasName = "Stille";
        /// <summary>Mandanten-Nummer.</summary>
        public const string IdMandant =                        "IdMandant";
        public const int    IdMandantIndex =                   0;

        /// <summary>Id des Vermögens.</summary>
        public const string IdVermoegen =                      "IdVermoegen";
        public const int    IdVermoegenIndex =                 1;

        /// <summary>Bewertungsverfahren</summary>
        public const string IdBewert =                         "IdBewert";
        public const int    IdBewertIndex =                    2;

        /// <summary>Kapital der Forderung.</summary>
        public const string KapForderung =                     "KapForderung";
        public const int    KapForderungIndex =                3;

        /// <summary>Art der Beteiligung</summary>
        public const string ArtBeteiligung =                   "ArtBeteiligung";
        public const int    ArtBeteiligungIndex =              4;

        /// <summary>Zinssatz</summary>
        public const string Zinsen =                           "Zinsen";
        public const int    ZinsenIndex =                      5;

        /// <summary>Nennwert</summary>
        public const string Nennwert =                         "Nennwert";
        public const int    NennwertIndex =                    6;

        /// <summary>Einlage</summary>
        public const string Einlagewert =                      "Einlagewert";
        public const int    EinlagewertIndex =                 7;

        /// <summary>Durchschnitt</summary>
        public const string Durchschnitt =                     "Durchschnitt";
        public const int    DurchschnittIndex =                8;

        /// <summary>für Gewinnanteile</summary>
        public const string WertJahr1 =                        "WertJahr1";
        public const int    WertJahr1Index =                   9;

        /// <summary>für Gewinnanteile</summary>
        public const string WertJahr2 =                        "WertJahr2";
        public const int    WertJahr2Index =                  10;

        /// <summary>für Gewinnanteile</summary>
        public const string WertJahr3 =                        "WertJahr3";
        public const int    WertJahr3Index =                  11;

        /// <summary>ID Stille Beteiligung</summary>
        public const string IdStilleBeteiligung =              "IdStilleBeteiligung";
        public const int    IdStilleBeteiligungIndex =        12;

        /// <summary>Änderungsdatum.</summary>
        public const string DatAenderung =                     "DatAenderung";
        public const int    DatAenderungIndex =               13;

        /// <summary>Stichtag.</summary>
        public const string Stichtag =                         "Stichtag";
        public const int    StichtagIndex =                   14;
    }
}
