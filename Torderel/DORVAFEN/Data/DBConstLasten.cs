namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table Lasten.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstLasten
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "Lasten";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "Lasten";

      /// <summary>Verkehrswert</summary>
      public const string VKWert = "VKWert";

      /// <summary>Indexposition für VKWert</summary>
      public const int VKWertIndex = 0;

      /// <summary>Zeile im Recordset deren letzte Änderung an Clienten zu retournieren ist; zu Insert, Update und Delete ist die höchste RecSetId des Clienten abzufragen/hochzuzählen/zu schreiben; 0 - Basis</summary>
      public const string IdRecSet = "IdRecSet";

      /// <summary>Indexposition für IdRecSet</summary>
      public const int IdRecSetIndex = 1;

      /// <summary>Mandant</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 2;

      /// <summary>Datenbank Identifier für dieses Vermögen.</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 3;

      /// <summary>Ist Wert pauschaliert, dann = 1, sonst 0</summary>
      public const string IsPauschalwert = "IsPauschalwert";

      /// <summary>Indexposition für IsPauschalwert</summary>
      public const int IsPauschalwertIndex = 4;

      /// <summary>Grundstücks-Güter-Ident: Wert &lt; 60.000 = 0</summary>
      public const string IdGgst = "IdGgst";

      /// <summary>Indexposition für IdGgst</summary>
      public const int IdGgstIndex = 5;

      /// <summary>GgstBezeichnung: kann bei unterschiedlichen Strukturen unterschiedlich lang sein; Bei Datenübernahme Premiumplus wird der Begriff weiter gekürzt.</summary>
      public const string Bezeich = "Bezeich";

      /// <summary>Indexposition für Bezeich</summary>
      public const int BezeichIndex = 6;

      /// <summary>Steuerwert: Steuerrechtlicher Wert</summary>
      public const string StWert = "StWert";

      /// <summary>Indexposition für StWert</summary>
      public const int StWertIndex = 7;

      /// <summary>Waehrung</summary>
      public const string Waehrung = "Waehrung";

      /// <summary>Indexposition für Waehrung</summary>
      public const int WaehrungIndex = 8;

      /// <summary>Zeitstempel der letzten Änderung</summary>
      public const string DatAenderung = "DatAenderung";

      /// <summary>Indexposition für DatAenderung</summary>
      public const int DatAenderungIndex = 9;

      /// <summary>Fremdschlüssel in Bewertungsverfahren.</summary>
      public const string IdBewert = "IdBewert";

      /// <summary>Indexposition für IdBewert</summary>
      public const int IdBewertIndex = 10;

      /// <summary>IdBelast</summary>
      public const string IdBelast = "IdBelast";

      /// <summary>Indexposition für IdBelast</summary>
      public const int IdBelastIndex = 11;

      /// <summary>Jahreswert</summary>
      public const string Jahreswert = "Jahreswert";

      /// <summary>Indexposition für Jahreswert</summary>
      public const int JahreswertIndex = 12;

      /// <summary>Notizen</summary>
      public const string Notiz = "Notiz";

      /// <summary>Indexposition für Notiz</summary>
      public const int NotizIndex = 13;
   } // DBConstLasten
}
