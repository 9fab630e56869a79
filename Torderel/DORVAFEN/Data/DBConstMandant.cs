namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table Mandant.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMandant
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "Mandant";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "Mandant";

      /// <summary>Eindeutige Identifikation, verwendet wird die Mandantennummer.</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>aktueller Bearbeitungsstatus des Mandanten: ungeklaert, Steuerbilanz, Einnahmen-Ueberschussrechnung</summary>
      public const string BearbStatus = "BearbStatus";

      /// <summary>Indexposition für BearbStatus</summary>
      public const int BearbStatusIndex = 1;

      /// <summary>Zeitstempel der letzten Änderung</summary>
      public const string DatAenderung = "DatAenderung";

      /// <summary>Indexposition für DatAenderung</summary>
      public const int DatAenderungIndex = 2;

      /// <summary>Geburtsdatum des Mandanten</summary>
      public const string GebDatum = "GebDatum";

      /// <summary>Indexposition für GebDatum</summary>
      public const int GebDatumIndex = 3;

      /// <summary>Familienname des Mandanten</summary>
      public const string Name = "Name";

      /// <summary>Indexposition für Name</summary>
      public const int NameIndex = 4;

      /// <summary>Vorname des Mandanten</summary>
      public const string Vorname = "Vorname";

      /// <summary>Indexposition für Vorname</summary>
      public const int VornameIndex = 5;
   } // DBConstMandant
}
