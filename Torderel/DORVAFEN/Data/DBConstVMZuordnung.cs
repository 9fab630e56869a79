using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle VMZuordnung.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVMZuordnung
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"VMZuordnung";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"VMZuordnung";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdMandant.
        /// </summary>
        public const string IdMandant = @"IdMandant";
        /// <summary>
        /// Index des Feldes IdMandant.
        /// </summary>
        public const int IdMandantIndex = 0;
        /// <summary>
        /// Name des Feldes IdPlanfall.
        /// </summary>
        public const string IdPlanfall = @"IdPlanfall";
        /// <summary>
        /// Index des Feldes IdPlanfall.
        /// </summary>
        public const int IdPlanfallIndex = 1;
        /// <summary>
        /// Name des Feldes IdVorgang.
        /// </summary>
        public const string IdVorgang = @"IdVorgang";
        /// <summary>
        /// Index des Feldes IdVorgang.
        /// </summary>
        public const int IdVorgangIndex = 2;
        /// <summary>
        /// Name des Feldes IdVermoegen.
        /// </summary>
        public const string IdVermoegen = @"IdVermoegen";
        /// <summary>
        /// Index des Feldes IdVermoegen.
        /// </summary>
        public const int IdVermoegenIndex = 3;
        /// <summary>
        /// Name des Feldes IdAnkerPerson.
        /// </summary>
        public const string IdAnkerPerson = @"IdAnkerPerson";
        /// <summary>
        /// Index des Feldes IdAnkerPerson.
        /// </summary>
        public const int IdAnkerPersonIndex = 4;
        /// <summary>
        /// Name des Feldes ArtGgst.
        /// </summary>
        public const string ArtGgst = @"ArtGgst";
        /// <summary>
        /// Index des Feldes ArtGgst.
        /// </summary>
        public const int ArtGgstIndex = 5;
        /// <summary>
        /// Name des Feldes IdGegenstand.
        /// </summary>
        public const string IdGegenstand = @"IdGegenstand";
        /// <summary>
        /// Index des Feldes IdGegenstand.
        /// </summary>
        public const int IdGegenstandIndex = 6;
        /// <summary>
        /// Name des Feldes IdZuordnung.
        /// </summary>
        public const string IdZuordnung = @"IdZuordnung";
        /// <summary>
        /// Index des Feldes IdZuordnung.
        /// </summary>
        public const int IdZuordnungIndex = 7;
        /// <summary>
        /// Name des Feldes ArtZuordnung.
        /// </summary>
        public const string ArtZuordnung = @"ArtZuordnung";
        /// <summary>
        /// Index des Feldes ArtZuordnung.
        /// </summary>
        public const int ArtZuordnungIndex = 8;
        /// <summary>
        /// Name des Feldes IdBeguenstigter.
        /// </summary>
        public const string IdBeguenstigter = @"IdBeguenstigter";
        /// <summary>
        /// Index des Feldes IdBeguenstigter.
        /// </summary>
        public const int IdBeguenstigterIndex = 9;
        /// <summary>
        /// Name des Feldes BeguenstZaehler.
        /// </summary>
        public const string BeguenstZaehler = @"BeguenstZaehler";
        /// <summary>
        /// Index des Feldes BeguenstZaehler.
        /// </summary>
        public const int BeguenstZaehlerIndex = 10;
        /// <summary>
        /// Name des Feldes BeguenstNenner.
        /// </summary>
        public const string BeguenstNenner = @"BeguenstNenner";
        /// <summary>
        /// Index des Feldes BeguenstNenner.
        /// </summary>
        public const int BeguenstNennerIndex = 11;
        /// <summary>
        /// Name des Feldes Betragszuordnung.
        /// </summary>
        public const string Betragszuordnung = @"Betragszuordnung";
        /// <summary>
        /// Index des Feldes Betragszuordnung.
        /// </summary>
        public const int BetragszuordnungIndex = 12;
        #endregion
    } // DBConstVMZuordnung //
} // Torderel.DORVAFEN.Data //
