namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table GrundZuUnternehmen.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstGrundZuUnternehmen
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "GrundZuUnternehmen";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "GrundZuUnternehmen";

      /// <summary>Zeile im Recordset deren letzte Änderung an Clienten zu retournieren ist; zu Insert, Update und Delete ist die höchste RecSetId des Clienten abzufragen/hochzuzählen/zu schreiben; 0 - Basis</summary>
      public const string IdRecSet = "IdRecSet";

      /// <summary>Indexposition für IdRecSet</summary>
      public const int IdRecSetIndex = 0;

      /// <summary>Mandant</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 1;

      /// <summary>Datenbank-Identifer für dieses Vermögen</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 2;

      /// <summary>Grundstücks-Id</summary>
      public const string IdGrund = "IdGrund";

      /// <summary>Indexposition für IdGrund</summary>
      public const int IdGrundIndex = 3;

      /// <summary>Grundstücks-Art</summary>
      public const string ArtGgst = "ArtGgst";

      /// <summary>Indexposition für ArtGgst</summary>
      public const int ArtGgstIndex = 4;

      /// <summary>Grundstücks-Guter_Id des Unternehmen</summary>
      public const string IdGgst = "IdGgst";

      /// <summary>Indexposition für IdGgst</summary>
      public const int IdGgstIndex = 5;

      /// <summary>Art der Zuordnung</summary>
      public const string ArtZuordnung = "ArtZuordnung";

      /// <summary>Indexposition für ArtZuordnung</summary>
      public const int ArtZuordnungIndex = 6;
   } // DBConstGrundZuUnternehmen
}
