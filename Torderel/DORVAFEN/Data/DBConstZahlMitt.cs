using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle ZahlMitt.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstZahlMitt
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"ZahlMitt";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"ZahlMitt";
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
        #endregion
    } // DBConstZahlMitt //
} // Torderel.DORVAFEN.Data //
