namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table Notizen.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstNotizen
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "Notizen";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "Notizen";

      /// <summary>MandantId</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>0 ohne Mapping</summary>
      public const string IdPlanfall = "IdPlanfall";

      /// <summary>Indexposition für IdPlanfall</summary>
      public const int IdPlanfallIndex = 1;

      /// <summary>0 ohne Mapping</summary>
      public const string IdVorgang = "IdVorgang";

      /// <summary>Indexposition für IdVorgang</summary>
      public const int IdVorgangIndex = 2;

      /// <summary>0 ohne Mapping</summary>
      public const string IdPerson = "IdPerson";

      /// <summary>Indexposition für IdPerson</summary>
      public const int IdPersonIndex = 3;

      /// <summary>0 ohne Mapping</summary>
      public const string ArtGgst = "ArtGgst";

      /// <summary>Indexposition für ArtGgst</summary>
      public const int ArtGgstIndex = 4;

      /// <summary>0 ohne Mapping</summary>
      public const string IdGgst = "IdGgst";

      /// <summary>Indexposition für IdGgst</summary>
      public const int IdGgstIndex = 5;

      /// <summary>Zugeordnetes Vermögen Id (Eins zu eins mit IdGgst), Defaultwert 0, 0 wenn Typ Person oder kein Vermögensfilter aktiv ist</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 6;

      /// <summary>Notiztext. min. : leerer String ""; max. 1 K Text</summary>
      public const string Notiz = "Notiz";

      /// <summary>Indexposition für Notiz</summary>
      public const int NotizIndex = 7;
   } // DBConstNotizen
}
