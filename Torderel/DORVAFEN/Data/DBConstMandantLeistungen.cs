namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table MandantLeistungen.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMandantLeistungen
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "MandantLeistungen";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "MandantLeistungen";

      /// <summary>Mandantennummer.</summary>
      public const string IdMandantLeistungen = "IdMandantLeistungen";

      /// <summary>Indexposition für IdMandantLeistungen</summary>
      public const int IdMandantLeistungenIndex = 0;

      /// <summary>MandantZentral</summary>
      public const string MandantZentral = "MandantZentral";

      /// <summary>Indexposition für MandantZentral</summary>
      public const int MandantZentralIndex = 1;

      /// <summary>Mandant GUID (NULL = nicht vorhanden)</summary>
      public const string SddMandantGUId = "SddMandantGUID";

      /// <summary>Indexposition für SddMandantGUId</summary>
      public const int SddMandantGUIdIndex = 2;

      /// <summary>ProgNummer</summary>
      public const string ProgNummer = "ProgNummer";

      /// <summary>Indexposition für ProgNummer</summary>
      public const int ProgNummerIndex = 3;

      /// <summary>Beraternummer</summary>
      public const string Beraternummer = "Beraternummer";

      /// <summary>Indexposition für Beraternummer</summary>
      public const int BeraternummerIndex = 4;

      /// <summary>Mandantennummer</summary>
      public const string Mandantennummer = "Mandantennummer";

      /// <summary>Indexposition für Mandantennummer</summary>
      public const int MandantennummerIndex = 5;

      /// <summary>DapLeistungGUId</summary>
      public const string DapLeistungGUId = "DAPLeistungGUID";

      /// <summary>Indexposition für DapLeistungGUId</summary>
      public const int DapLeistungGUIdIndex = 6;

      /// <summary>IdMandantIntern</summary>
      public const string IdMandantIntern = "IdMandantIntern";

      /// <summary>Indexposition für IdMandantIntern</summary>
      public const int IdMandantInternIndex = 7;
   } // DBConstMandantLeistungen
}
