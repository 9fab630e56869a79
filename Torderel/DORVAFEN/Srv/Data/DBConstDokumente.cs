using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Dokumente.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "4.0")]
    public sealed class DBConstDokumente
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"u_egs_Dokumente";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Dokumente";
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
        /// Name des Feldes IdAblage.
        /// </summary>
        public const string IdAblage = @"IdAblage";
        /// <summary>
        /// Index des Feldes IdAblage.
        /// </summary>
        public const int IdAblageIndex = 1;
        /// <summary>
        /// Name des Feldes DokumentInhalt.
        /// </summary>
        public const string DokumentInhalt = @"DokumentInhalt";
        /// <summary>
        /// Index des Feldes DokumentInhalt.
        /// </summary>
        public const int DokumentInhaltIndex = 2;
        /// <summary>
        /// Name des Feldes ArtDokument.
        /// </summary>
        public const string ArtDokument = @"ArtDokument";
        /// <summary>
        /// Index des Feldes ArtDokument.
        /// </summary>
        public const int ArtDokumentIndex = 3;
        /// <summary>
        /// Name des Feldes DokFormat.
        /// </summary>
        public const string DokFormat = @"DokFormat";
        /// <summary>
        /// Index des Feldes DokFormat.
        /// </summary>
        public const int DokFormatIndex = 4;
        /// <summary>
        /// Name des Feldes Stand.
        /// </summary>
        public const string Stand = @"Stand";
        /// <summary>
        /// Index des Feldes Stand.
        /// </summary>
        public const int StandIndex = 5;
        /// <summary>
        /// Name des Feldes DokOrgGUId.
        /// </summary>
        public const string DokOrgGUId = @"DokOrgGUID";
        /// <summary>
        /// Index des Feldes DokOrgGUId.
        /// </summary>
        public const int DokOrgGUIdIndex = 6;
        /// <summary>
        /// Name des Feldes Quelle.
        /// </summary>
        public const string Quelle = @"Quelle";
        /// <summary>
        /// Index des Feldes Quelle.
        /// </summary>
        public const int QuelleIndex = 7;
        /// <summary>
        /// Name des Feldes Rechtsgebiet.
        /// </summary>
        public const string Rechtsgebiet = @"Rechtsgebiet";
        /// <summary>
        /// Index des Feldes Rechtsgebiet.
        /// </summary>
        public const int RechtsgebietIndex = 8;
        /// <summary>
        /// Name des Feldes Vertragsassistent.
        /// </summary>
        public const string Vertragsassistent = @"Vertragsassistent";
        /// <summary>
        /// Index des Feldes Vertragsassistent.
        /// </summary>
        public const int VertragsassistentIndex = 9;
        /// <summary>
        /// Name des Feldes Archiv.
        /// </summary>
        public const string Archiv = @"Archiv";
        /// <summary>
        /// Index des Feldes Archiv.
        /// </summary>
        public const int ArchivIndex = 10;
        #endregion
    } // DBConstDokumente //
} // Torderel.DORVAFEN.Srv.Data //
