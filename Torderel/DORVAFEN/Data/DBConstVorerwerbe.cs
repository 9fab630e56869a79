using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Vorerwerbe.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVorerwerbe
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"Vorerwerbe";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Vorerwerbe";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdRecSet.
        /// </summary>
        public const string IdRecSet = @"IdRecSet";
        /// <summary>
        /// Index des Feldes IdRecSet.
        /// </summary>
        public const int IdRecSetIndex = 0;
        /// <summary>
        /// Name des Feldes IdMandant.
        /// </summary>
        public const string IdMandant = @"IdMandant";
        /// <summary>
        /// Index des Feldes IdMandant.
        /// </summary>
        public const int IdMandantIndex = 1;
        /// <summary>
        /// Name des Feldes IdVermoegen.
        /// </summary>
        public const string IdVermoegen = @"IdVermoegen";
        /// <summary>
        /// Index des Feldes IdVermoegen.
        /// </summary>
        public const int IdVermoegenIndex = 2;
        /// <summary>
        /// Name des Feldes IsPauschalwert.
        /// </summary>
        public const string IsPauschalwert = @"IsPauschalwert";
        /// <summary>
        /// Index des Feldes IsPauschalwert.
        /// </summary>
        public const int IsPauschalwertIndex = 3;
        /// <summary>
        /// Name des Feldes IdGgst.
        /// </summary>
        public const string IdGgst = @"IdGgst";
        /// <summary>
        /// Index des Feldes IdGgst.
        /// </summary>
        public const int IdGgstIndex = 4;
        /// <summary>
        /// Name des Feldes Bezeich.
        /// </summary>
        public const string Bezeich = @"Bezeich";
        /// <summary>
        /// Index des Feldes Bezeich.
        /// </summary>
        public const int BezeichIndex = 5;
        /// <summary>
        /// Name des Feldes StWert.
        /// </summary>
        public const string StWert = @"StWert";
        /// <summary>
        /// Index des Feldes StWert.
        /// </summary>
        public const int StWertIndex = 6;
        /// <summary>
        /// Name des Feldes VKWert.
        /// </summary>
        public const string VKWert = @"VKWert";
        /// <summary>
        /// Index des Feldes VKWert.
        /// </summary>
        public const int VKWertIndex = 7;
        /// <summary>
        /// Name des Feldes Waehrung.
        /// </summary>
        public const string Waehrung = @"Waehrung";
        /// <summary>
        /// Index des Feldes Waehrung.
        /// </summary>
        public const int WaehrungIndex = 8;
        /// <summary>
        /// Name des Feldes DatAenderung.
        /// </summary>
        public const string DatAenderung = @"DatAenderung";
        /// <summary>
        /// Index des Feldes DatAenderung.
        /// </summary>
        public const int DatAenderungIndex = 9;
        /// <summary>
        /// Name des Feldes IdSchenker.
        /// </summary>
        public const string IdSchenker = @"IdSchenker";
        /// <summary>
        /// Index des Feldes IdSchenker.
        /// </summary>
        public const int IdSchenkerIndex = 10;
        /// <summary>
        /// Name des Feldes DatumSchenkung.
        /// </summary>
        public const string DatumSchenkung = @"DatumSchenkung";
        /// <summary>
        /// Index des Feldes DatumSchenkung.
        /// </summary>
        public const int DatumSchenkungIndex = 11;
        /// <summary>
        /// Name des Feldes IsVorempfang.
        /// </summary>
        public const string IsVorempfang = @"IsVorempfang";
        /// <summary>
        /// Index des Feldes IsVorempfang.
        /// </summary>
        public const int IsVorempfangIndex = 12;
        /// <summary>
        /// Name des Feldes EntrichteteSteuer.
        /// </summary>
        public const string EntrichteteSteuer = @"EntrichteteSteuer";
        /// <summary>
        /// Index des Feldes EntrichteteSteuer.
        /// </summary>
        public const int EntrichteteSteuerIndex = 13;
        /// <summary>
        /// Name des Feldes StwVorerwerb.
        /// </summary>
        public const string StwVorerwerb = @"StwVorerwerb";
        /// <summary>
        /// Index des Feldes StwVorerwerb.
        /// </summary>
        public const int StwVorerwerbIndex = 14;
        /// <summary>
        /// Name des Feldes IdAusVorgang.
        /// </summary>
        public const string IdAusVorgang = @"IdAusVorgang";
        /// <summary>
        /// Index des Feldes IdAusVorgang.
        /// </summary>
        public const int IdAusVorgangIndex = 15;
        /// <summary>
        /// Name des Feldes Verbrauch131a.
        /// </summary>
        public const string Verbrauch131a = @"Verbrauch13_1a";
        /// <summary>
        /// Index des Feldes Verbrauch131a.
        /// </summary>
        public const int Verbrauch131aIndex = 16;
        /// <summary>
        /// Name des Feldes Verbrauch131b.
        /// </summary>
        public const string Verbrauch131b = @"Verbrauch13_1b";
        /// <summary>
        /// Index des Feldes Verbrauch131b.
        /// </summary>
        public const int Verbrauch131bIndex = 17;
        /// <summary>
        /// Name des Feldes Gegenstand.
        /// </summary>
        public const string Gegenstand = @"Gegenstand";
        /// <summary>
        /// Index des Feldes Gegenstand.
        /// </summary>
        public const int GegenstandIndex = 18;
        /// <summary>
        /// Name des Feldes ArtBeziehung.
        /// </summary>
        public const string ArtBeziehung = @"ArtBeziehung";
        /// <summary>
        /// Index des Feldes ArtBeziehung.
        /// </summary>
        public const int ArtBeziehungIndex = 19;
        /// <summary>
        /// Name des Feldes BegVermNach13a13b.
        /// </summary>
        public const string BegVermNach13a13b = @"BegVermNach13a13b";
        /// <summary>
        /// Index des Feldes BegVermNach13a13b.
        /// </summary>
        public const int BegVermNach13a13bIndex = 20;
        #endregion
    } // DBConstVorerwerbe //
} // Torderel.DORVAFEN.Data //
