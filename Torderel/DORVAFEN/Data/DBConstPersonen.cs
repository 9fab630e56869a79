namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table Personen.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstPersonen
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "Personen";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "Personen";

      /// <summary>Mandant des Benutzers</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 0;

      /// <summary>Personenidentifikation</summary>
      public const string IdThePerson = "IdThePerson";

      /// <summary>Indexposition für IdThePerson</summary>
      public const int IdThePersonIndex = 1;

      /// <summary>bei natuerliche Person Familienname, sonst Name oder Firma der Gesellschaft, wird von den Stammdaten der Anker-Verwaltung übernommen.</summary>
      public const string Name = "Name";

      /// <summary>Indexposition für Name</summary>
      public const int NameIndex = 2;

      /// <summary>Vorname, wird von den Stammdaten der Anker-Verwaltung übernommen.</summary>
      public const string Vorname = "Vorname";

      /// <summary>Indexposition für Vorname</summary>
      public const int VornameIndex = 3;

      /// <summary>GebDatum = Geburtsdatum</summary>
      public const string GebDatum = "GebDatum";

      /// <summary>Indexposition für GebDatum</summary>
      public const int GebDatumIndex = 4;

      /// <summary>IsMaennlich = Geschlecht bei nat‹rlichen Personen</summary>
      public const string IsMaennlich = "IsMaennlich";

      /// <summary>Indexposition für IsMaennlich</summary>
      public const int IsMaennlichIndex = 5;

      /// <summary>SDDGUID</summary>
      public const string SddguId = "SDDGUID";

      /// <summary>Indexposition für SddguId</summary>
      public const int SddguIdIndex = 6;

      /// <summary>SDDAbgleichdatum</summary>
      public const string SddAbgleichdatum = "SDDAbgleichdatum";

      /// <summary>Indexposition für SddAbgleichdatum</summary>
      public const int SddAbgleichdatumIndex = 7;
   } // DBConstPersonen
}
