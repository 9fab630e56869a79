namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table MetaTabs.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMetaTabs
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "MetaTabs";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "MetaTabs";

      /// <summary>Id der Tabelle</summary>
      public const string IdTabelle = "IdTabelle";

      /// <summary>Indexposition für IdTabelle</summary>
      public const int IdTabelleIndex = 0;

      /// <summary>Tabellenbezeichnung</summary>
      public const string BezTabelle = "BezTabelle";

      /// <summary>Indexposition für BezTabelle</summary>
      public const int BezTabelleIndex = 1;

      /// <summary>DDS 0/1</summary>
      public const string ArtDds = "ArtDDS";

      /// <summary>Indexposition für ArtDds</summary>
      public const int ArtDdsIndex = 2;

      /// <summary>Art des Dialogkontext</summary>
      public const string ArtKontext = "ArtKontext";

      /// <summary>Indexposition für ArtKontext</summary>
      public const int ArtKontextIndex = 3;

      /// <summary>Ist ein Vermoegen? (Spalte erforderlich zur Sortierung) 1/0</summary>
      public const string IsVM = "IsVM";

      /// <summary>Indexposition für IsVM</summary>
      public const int IsVMIndex = 4;
   } // DBConstMetaTabs
}
