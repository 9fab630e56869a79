using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Vorgang.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstVorgang
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"Vorgang";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Vorgang";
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
        /// Name des Feldes IdPlanFall.
        /// </summary>
        public const string IdPlanFall = @"IdPlanFall";
        /// <summary>
        /// Index des Feldes IdPlanFall.
        /// </summary>
        public const int IdPlanFallIndex = 1;
        /// <summary>
        /// Name des Feldes IdVorgang.
        /// </summary>
        public const string IdVorgang = @"IdVorgang";
        /// <summary>
        /// Index des Feldes IdVorgang.
        /// </summary>
        public const int IdVorgangIndex = 2;
        #endregion
        #region Feldnamen
        /// <summary>
        /// Name des Feldes Stichtag.
        /// </summary>
        public const string Stichtag = @"Stichtag";
        /// <summary>
        /// Index des Feldes Stichtag.
        /// </summary>
        public const int StichtagIndex = 3;
        /// <summary>
        /// Name des Feldes ArtVorgang.
        /// </summary>
        public const string ArtVorgang = @"ArtVorgang";
        /// <summary>
        /// Index des Feldes ArtVorgang.
        /// </summary>
        public const int ArtVorgangIndex = 4;
        /// <summary>
        /// Name des Feldes ArtVerfahren.
        /// </summary>
        public const string ArtVerfahren = @"ArtVerfahren";
        /// <summary>
        /// Index des Feldes ArtVerfahren.
        /// </summary>
        public const int ArtVerfahrenIndex = 5;
        /// <summary>
        /// Name des Feldes Bezeich.
        /// </summary>
        public const string Bezeich = @"Bezeich";
        /// <summary>
        /// Index des Feldes Bezeich.
        /// </summary>
        public const int BezeichIndex = 6;
        /// <summary>
        /// Name des Feldes Notizen.
        /// </summary>
        public const string Notizen = @"Notizen";
        /// <summary>
        /// Index des Feldes Notizen.
        /// </summary>
        public const int NotizenIndex = 7;
        /// <summary>
        /// Name des Feldes DatAenderung.
        /// </summary>
        public const string DatAenderung = @"DatAenderung";
        /// <summary>
        /// Index des Feldes DatAenderung.
        /// </summary>
        public const int DatAenderungIndex = 8;
        /// <summary>
        /// Name des Feldes IdAnkerPerson.
        /// </summary>
        public const string IdAnkerPerson = @"IdAnkerPerson";
        /// <summary>
        /// Index des Feldes IdAnkerPerson.
        /// </summary>
        public const int IdAnkerPersonIndex = 9;
        #endregion
    } // DBConstVorgang //
} // Torderel.DORVAFEN.Data //
