namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table MandantVerwaltInfo.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMandantVerwaltInfo
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "MandantVerwaltInfo";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "MandantVerwaltInfo";

      /// <summary>Mandantennummer.</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>Mandant zentralem Bestand zugeordnet?</summary>
      public const string IsZugeordnet = "IsZugeordnet";

      /// <summary>Indexposition für IsZugeordnet</summary>
      public const int IsZugeordnetIndex = 1;

      /// <summary>Soll mandant bei der Dateuebernahme ignoriert werden?</summary>
      public const string IsIgnorieren = "IsIgnorieren";

      /// <summary>Indexposition für IsIgnorieren</summary>
      public const int IsIgnorierenIndex = 2;

      /// <summary>Zeitstempel der letzten Änderung</summary>
      public const string DatAenderung = "DatAenderung";

      /// <summary>Indexposition für DatAenderung</summary>
      public const int DatAenderungIndex = 3;

      /// <summary>MandantZentral</summary>
      public const string MandantZentral = "MandantZentral";

      /// <summary>Indexposition für MandantZentral</summary>
      public const int MandantZentralIndex = 4;

      /// <summary>LUEMandantennummer; *Beachte* IdMandant muss nicht zwangslaeufig bei einem zentralverwalteten Mandant = LUEMandantennummer sein; IdMandant ist der Mandant innerhalb vom zentralem Bestand LUEMandantennummer die kleinste Nununmer.</summary>
      public const string LueMandantennummer = "LUEMandantennummer";

      /// <summary>Indexposition für LueMandantennummer</summary>
      public const int LueMandantennummerIndex = 5;

      /// <summary>Mandant Guid Zentral</summary>
      public const string MandantGuidZentral = "MandantGuidZentral";

      /// <summary>Indexposition für MandantGuidZentral</summary>
      public const int MandantGuidZentralIndex = 6;

      /// <summary>LUEBeraternummer</summary>
      public const string LueBeraternummer = "LUEBeraternummer";

      /// <summary>Indexposition für LueBeraternummer</summary>
      public const int LueBeraternummerIndex = 7;

      /// <summary>Mitarbeitername</summary>
      public const string Mitarbeitername = "Mitarbeitername";

      /// <summary>Indexposition für Mitarbeitername</summary>
      public const int MitarbeiternameIndex = 8;

      /// <summary>Mandantennummer aus kleiner Version 8.</summary>
      public const string IdMandantVor80 = "IdMandantVor80";

      /// <summary>Indexposition für IdMandantVor80</summary>
      public const int IdMandantVor80Index = 9;
   } // DBConstMandantVerwaltInfo
}
