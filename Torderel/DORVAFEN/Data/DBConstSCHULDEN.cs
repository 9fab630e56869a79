namespace Torderel.DORVAFEN.Data
{
    [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstSchulden
    {
        public const string DBTableName = "Schulden";
        public const string DBAliasName = "Schulden";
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

        /// <summary>Gläubiger.</summary>
        public const string Glaeubiger =                       "Glaeubiger";
        public const int    GlaeubigerIndex =                 10;

        /// <summary>Zähler des Anteils</summary>
        public const string AnteilZaehler =                    "AnteilZaehler";
        public const int    AnteilZaehlerIndex =              11;

        /// <summary>Nenner des Anteils</summary>
        public const string AnteilNenner =                     "AnteilNenner";
        public const int    AnteilNennerIndex =               12;

        /// <summary>Mit zugehörigem Wohnteil?</summary>
        public const string MitZushWohnteilLuF =               "MitZushWohnteilLuF";
        public const int    MitZushWohnteilLuFIndex =         13;

        /// <summary>Schuld aufnicht zur LuF gehörendes BV?</summary>
        public const string SchAufNichtLuF =                   "SchAufNichtLuF";
        public const int    SchAufNichtLuFIndex =             14;

        /// <summary>Die Beschreibung der Schuld.</summary>
        public const string SchuldBeschreibung =               "SchuldBeschreibung";
        public const int    SchuldBeschreibungIndex =         15;

        /// <summary>Davon Wohn-/Nießbrauchrecht an Wohnteil</summary>
        public const string DavonWohnVermietet =               "davonWohnVermietet";
        public const int    DavonWohnVermietetIndex =         16;

        /// <summary>Davon BV (ohne Wohnteil)</summary>
        public const string DavonBV =                          "davonBV";
        public const int    DavonBVIndex =                    17;
    }
}
