namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table MetaDdsFelder.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMetaDdsFelder
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "MetaDDSFelder";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "MetaDDSFelder";

      /// <summary>Id der Tabelle</summary>
      public const string IdTabelle = "IdTabelle";

      /// <summary>Indexposition für IdTabelle</summary>
      public const int IdTabelleIndex = 0;

      /// <summary>InternerFeldName</summary>
      public const string FeldName = "FeldName";

      /// <summary>Indexposition für FeldName</summary>
      public const int FeldNameIndex = 1;
   } // DBConstMetaDdsFelder
}
