namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table KapWertBewert.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstKapWertBewert
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "KapWertBewert";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "KapWertBewert";

      /// <summary>IdVermoegen</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 0;

      /// <summary>IdMandant</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 1;

      /// <summary>IdBewert</summary>
      public const string IdBewert = "IdBewert";

      /// <summary>Indexposition für IdBewert</summary>
      public const int IdBewertIndex = 2;

      /// <summary>Bezeichnung des Kapitalwertes</summary>
      public const string Bezeich = "Bezeich";

      /// <summary>Indexposition für Bezeich</summary>
      public const int BezeichIndex = 3;

      /// <summary>Kapitalisierungsart</summary>
      public const string ArtKapitalisierung = "ArtKapitalisierung";

      /// <summary>Indexposition für ArtKapitalisierung</summary>
      public const int ArtKapitalisierungIndex = 4;

      /// <summary>Jahreswert</summary>
      public const string Jahreswert = "Jahreswert";

      /// <summary>Indexposition für Jahreswert</summary>
      public const int JahreswertIndex = 5;

      /// <summary>Kapitalisierungsfaktor</summary>
      public const string VervielFaelt = "VervielFaelt";

      /// <summary>Indexposition für VervielFaelt</summary>
      public const int VervielFaeltIndex = 6;

      /// <summary>immer '0' in der FL (True/False-Wert, ist Einer Person die Versorgung zuzurechnen?</summary>
      public const string IsEinePerson = "IsEinePerson";

      /// <summary>Indexposition für IsEinePerson</summary>
      public const int IsEinePersonIndex = 7;

      /// <summary>nicht am FL hinterlegt</summary>
      public const string AnteilProz = "AnteilProz";

      /// <summary>Indexposition für AnteilProz</summary>
      public const int AnteilProzIndex = 8;

      /// <summary>Anteilige Personen</summary>
      public const string AnteilPers = "AnteilPers";

      /// <summary>Indexposition für AnteilPers</summary>
      public const int AnteilPersIndex = 9;

      /// <summary>Zeitbasis für Rente und Annuität</summary>
      public const string Jahre = "Jahre";

      /// <summary>Indexposition für Jahre</summary>
      public const int JahreIndex = 10;

      /// <summary>Zeitbasis für Rente und Annuität</summary>
      public const string Monate = "Monate";

      /// <summary>Indexposition für Monate</summary>
      public const int MonateIndex = 11;

      /// <summary>zeitversetzter Rentenbeginn</summary>
      public const string AufschubJahre = "AufschubJahre";

      /// <summary>Indexposition für AufschubJahre</summary>
      public const int AufschubJahreIndex = 12;

      /// <summary>zeitversetzter Rentenbeginn</summary>
      public const string AufschubMonate = "AufschubMonate";

      /// <summary>Indexposition für AufschubMonate</summary>
      public const int AufschubMonateIndex = 13;

      /// <summary>begrenzte Laufzeit</summary>
      public const string LaufzeitJahre = "LaufzeitJahre";

      /// <summary>Indexposition für LaufzeitJahre</summary>
      public const int LaufzeitJahreIndex = 14;

      /// <summary>begrenzte Laufzeit</summary>
      public const string LaufzeitMonate = "LaufzeitMonate";

      /// <summary>Indexposition für LaufzeitMonate</summary>
      public const int LaufzeitMonateIndex = 15;

      /// <summary>Annuität</summary>
      public const string Rente = "Rente";

      /// <summary>Indexposition für Rente</summary>
      public const int RenteIndex = 16;

      /// <summary>Zeitpunkt auf den die Ausgangsgröße zu beziehen ist</summary>
      public const string Stichtag = "Stichtag";

      /// <summary>Indexposition für Stichtag</summary>
      public const int StichtagIndex = 17;

      /// <summary>IdPerson1</summary>
      public const string IdPerson1 = "IdPerson1";

      /// <summary>Indexposition für IdPerson1</summary>
      public const int IdPerson1Index = 18;

      /// <summary>IdPerson2</summary>
      public const string IdPerson2 = "IdPerson2";

      /// <summary>Indexposition für IdPerson2</summary>
      public const int IdPerson2Index = 19;

      /// <summary>Steuerwert</summary>
      public const string Steuerwert = "Steuerwert";

      /// <summary>Indexposition für Steuerwert</summary>
      public const int SteuerwertIndex = 20;

      /// <summary>Datum der letzten Änderung</summary>
      public const string DatAenderung = "DatAenderung";

      /// <summary>Indexposition für DatAenderung</summary>
      public const int DatAenderungIndex = 21;

      /// <summary>IsBegrJahreswert</summary>
      public const string IsBegrJahreswert = "IsBegrJahreswert";

      /// <summary>Indexposition für IsBegrJahreswert</summary>
      public const int IsBegrJahreswertIndex = 22;
   } // DBConstKapWertBewert
}
