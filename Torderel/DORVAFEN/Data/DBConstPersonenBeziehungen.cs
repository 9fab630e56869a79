namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table PersonenBeziehungen.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstPersonenBeziehungen
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "PersonenBeziehungen";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "PersonenBeziehungen";

      /// <summary>Mandant des Benutzers</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>PlanfallId</summary>
      public const string IdPlanfall = "IdPlanfall";

      /// <summary>Indexposition für IdPlanfall</summary>
      public const int IdPlanfallIndex = 1;

      /// <summary>VorgangId</summary>
      public const string IdVorgang = "IdVorgang";

      /// <summary>Indexposition für IdVorgang</summary>
      public const int IdVorgangIndex = 2;

      /// <summary>PersonenId eine natürlichen oder juristischen Person</summary>
      public const string IdPerson = "IdPerson";

      /// <summary>Indexposition für IdPerson</summary>
      public const int IdPersonIndex = 3;

      /// <summary>PersonenId eines potentiellen Vaters</summary>
      public const string IdVater = "IdVater";

      /// <summary>Indexposition für IdVater</summary>
      public const int IdVaterIndex = 4;

      /// <summary>PersonenId einer potentiellen Mutter</summary>
      public const string IdMutter = "IdMutter";

      /// <summary>Indexposition für IdMutter</summary>
      public const int IdMutterIndex = 5;

      /// <summary>Id eines Ehegatten</summary>
      public const string IdEhegatte = "IdEhegatte";

      /// <summary>Indexposition für IdEhegatte</summary>
      public const int IdEhegatteIndex = 6;
   } // DBConstPersonenBeziehungen
}
