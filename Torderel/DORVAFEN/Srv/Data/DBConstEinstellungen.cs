using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Einstellungen.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstEinstellungen
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Einstellungen";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Einstellungen";
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes IdEinstellungen.
        /// </summary>
        public const string IdEinstellungen = @"IdEinstellungen";
        /// <summary>
        /// Index des Feldes IdEinstellungen.
        /// </summary>
        public const int IdEinstellungenIndex = 0;
        /// <summary>
        /// Name des Feldes UserGUId.
        /// </summary>
        public const string UserGUId = @"UserGUID";
        /// <summary>
        /// Index des Feldes UserGUId.
        /// </summary>
        public const int UserGUIdIndex = 1;
        /// <summary>
        /// Name des Feldes EinstellungenXml.
        /// </summary>
        public const string EinstellungenXml = @"EinstellungenXml";
        /// <summary>
        /// Index des Feldes EinstellungenXml.
        /// </summary>
        public const int EinstellungenXmlIndex = 2;
        /// <summary>
        /// Name des Feldes EinstellungenString.
        /// </summary>
        public const string EinstellungenString = @"EinstellungenString";
        /// <summary>
        /// Index des Feldes EinstellungenString.
        /// </summary>
        public const int EinstellungenStringIndex = 3;
        /// <summary>
        /// Name des Feldes EinstellungenVersion.
        /// </summary>
        public const string EinstellungenVersion = @"EinstellungenVersion";
        /// <summary>
        /// Index des Feldes EinstellungenVersion.
        /// </summary>
        public const int EinstellungenVersionIndex = 4;
        #endregion
    } // DBConstEinstellungen //
} // Torderel.DORVAFEN.Srv.Data //
