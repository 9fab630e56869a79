using System;

namespace Torderel.DORVAFEN.Data
{
    /// <summary>
    /// Tabellendefinitionsklasse für die Tabelle Zugewinn.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
    public sealed class DBConstZugewinn
    {
        #region DB-Informationen
        /// <summary>
        /// Der Name der Tabelle.
        /// </summary>
        public const string DBTableName = @"Zugewinn";
        /// <summary>
        /// Der Alias der Tabelle.
        /// </summary>
        public const string DBAliasName = @"Zugewinn";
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
        /// <summary>
        /// Name des Feldes SelbstErmZugewinn.
        /// </summary>
        public const string SelbstErmZugewinn = @"SelbstErmZugewinn";
        /// <summary>
        /// Index des Feldes SelbstErmZugewinn.
        /// </summary>
        public const int SelbstErmZugewinnIndex = 3;
        /// <summary>
        /// Name des Feldes AnfVermIndex.
        /// </summary>
        public const string AnfVermIndex = @"AnfVermIndex";
        /// <summary>
        /// Index des Feldes AnfVermIndex.
        /// </summary>
        public const int AnfVermIndexIndex = 4;
        /// <summary>
        /// Name des Feldes EndVermEhegatte.
        /// </summary>
        public const string EndVermEhegatte = @"EndVermEhegatte";
        /// <summary>
        /// Index des Feldes EndVermEhegatte.
        /// </summary>
        public const int EndVermEhegatteIndex = 5;
        /// <summary>
        /// Name des Feldes EndVermIndex.
        /// </summary>
        public const string EndVermIndex = @"EndVermIndex";
        /// <summary>
        /// Index des Feldes EndVermIndex.
        /// </summary>
        public const int EndVermIndexIndex = 6;
        /// <summary>
        /// Name des Feldes IsSelbstErmNachlass.
        /// </summary>
        public const string IsSelbstErmNachlass = @"IsSelbstErmNachlass";
        /// <summary>
        /// Index des Feldes IsSelbstErmNachlass.
        /// </summary>
        public const int IsSelbstErmNachlassIndex = 7;
        /// <summary>
        /// Name des Feldes SelbstErmNachlass.
        /// </summary>
        public const string SelbstErmNachlass = @"SelbstErmNachlass";
        /// <summary>
        /// Index des Feldes SelbstErmNachlass.
        /// </summary>
        public const int SelbstErmNachlassIndex = 8;
        /// <summary>
        /// Name des Feldes ErwPar314.
        /// </summary>
        public const string ErwPar314 = @"ErwPar3_14";
        /// <summary>
        /// Index des Feldes ErwPar314.
        /// </summary>
        public const int ErwPar314Index = 9;
        /// <summary>
        /// Name des Feldes SchenkPar1380Davon.
        /// </summary>
        public const string SchenkPar1380Davon = @"SchenkPar1380Davon";
        /// <summary>
        /// Index des Feldes SchenkPar1380Davon.
        /// </summary>
        public const int SchenkPar1380DavonIndex = 10;
        /// <summary>
        /// Name des Feldes SchenkPar1380.
        /// </summary>
        public const string SchenkPar1380 = @"SchenkPar1380";
        /// <summary>
        /// Index des Feldes SchenkPar1380.
        /// </summary>
        public const int SchenkPar1380Index = 11;
        /// <summary>
        /// Name des Feldes AusbildKosten.
        /// </summary>
        public const string AusbildKosten = @"AusbildKosten";
        /// <summary>
        /// Index des Feldes AusbildKosten.
        /// </summary>
        public const int AusbildKostenIndex = 12;
        /// <summary>
        /// Name des Feldes DatAenderung.
        /// </summary>
        public const string DatAenderung = @"DatAenderung";
        /// <summary>
        /// Index des Feldes DatAenderung.
        /// </summary>
        public const int DatAenderungIndex = 13;
        /// <summary>
        /// Name des Feldes ErwPar314VKWert.
        /// </summary>
        public const string ErwPar314VKWert = @"ErwPar3_14_VKWert";
        /// <summary>
        /// Index des Feldes ErwPar314VKWert.
        /// </summary>
        public const int ErwPar314VKWertIndex = 14;
        /// <summary>
        /// Name des Feldes IsSelbstErmErwPar314.
        /// </summary>
        public const string IsSelbstErmErwPar314 = @"IsSelbstErmErwPar3_14";
        /// <summary>
        /// Index des Feldes IsSelbstErmErwPar314.
        /// </summary>
        public const int IsSelbstErmErwPar314Index = 15;
        /// <summary>
        /// Name des Feldes MinderungenBezugsperson.
        /// </summary>
        public const string MinderungenBezugsperson = @"MinderungenBezugsperson";
        /// <summary>
        /// Index des Feldes MinderungenBezugsperson.
        /// </summary>
        public const int MinderungenBezugspersonIndex = 16;
        /// <summary>
        /// Name des Feldes MinderungenGatte.
        /// </summary>
        public const string MinderungenGatte = @"MinderungenGatte";
        /// <summary>
        /// Index des Feldes MinderungenGatte.
        /// </summary>
        public const int MinderungenGatteIndex = 17;
        /// <summary>
        /// Name des Feldes Notiz.
        /// </summary>
        public const string Notiz = @"Notiz";
        /// <summary>
        /// Index des Feldes Notiz.
        /// </summary>
        public const int NotizIndex = 18;
        /// <summary>
        /// Name des Feldes MinderungenBezugspersonStWert.
        /// </summary>
        public const string MinderungenBezugspersonStWert = @"MinderungenBezugsperson_StWert";
        /// <summary>
        /// Index des Feldes MinderungenBezugspersonStWert.
        /// </summary>
        public const int MinderungenBezugspersonStWertIndex = 19;
        #endregion
    } // DBConstZugewinn //
} // Torderel.DORVAFEN.Data //
