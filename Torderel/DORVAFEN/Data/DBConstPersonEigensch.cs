namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table PersonEigensch.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstPersonEigensch
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "PersonEigensch";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "PersonEigensch";

      /// <summary>Mandant des Benutzers</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>Planfallid</summary>
      public const string IdPlanFall = "IdPlanFall";

      /// <summary>Indexposition für IdPlanFall</summary>
      public const int IdPlanFallIndex = 1;

      /// <summary>VorgangId</summary>
      public const string IdVorgang = "IdVorgang";

      /// <summary>Indexposition für IdVorgang</summary>
      public const int IdVorgangIndex = 2;

      /// <summary>Personenid zur konkreten Planfall/Vorgang-Kombination</summary>
      public const string IdPerson = "IdPerson";

      /// <summary>Indexposition für IdPerson</summary>
      public const int IdPersonIndex = 3;

      /// <summary>nur für natürliche Personen: Familienstand</summary>
      public const string ArtFamilienStand = "ArtFamilienStand";

      /// <summary>Indexposition für ArtFamilienStand</summary>
      public const int ArtFamilienStandIndex = 4;

      /// <summary>Startzeitpunkt für Familiestand (gesellschaftsrechtliche Erwerber = Altersteilhaber: Zeitpunkt des Gesellschafterwechsels)</summary>
      public const string FamStandAB = "FamStandAb";

      /// <summary>Indexposition für FamStandAB</summary>
      public const int FamStandABIndex = 5;

      /// <summary>nur bei Verheirateten relevant</summary>
      public const string ArtGueterstand = "ArtGueterstand";

      /// <summary>Indexposition für ArtGueterstand</summary>
      public const int ArtGueterstandIndex = 6;

      /// <summary>Gueterstand Ab</summary>
      public const string GueterstandAB = "GueterstandAb";

      /// <summary>Indexposition für GueterstandAB</summary>
      public const int GueterstandABIndex = 7;

      /// <summary>Bei Sterbefall: nein</summary>
      public const string IsLebend = "IsLebend";

      /// <summary>Indexposition für IsLebend</summary>
      public const int IsLebendIndex = 8;

      /// <summary>ja = kommt nur bei Ersterwerben als begünstigte Person in Frage</summary>
      public const string IsInlaender = "IsInlaender";

      /// <summary>Indexposition für IsInlaender</summary>
      public const int IsInlaenderIndex = 9;
   } // DBConstPersonEigensch
}
