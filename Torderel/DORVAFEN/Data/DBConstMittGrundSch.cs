namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table MittGrundSch.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstMittGrundSch
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "MittGrundSch";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "MittGrundSch";

      /// <summary>Zeile im Recordset deren letzte Änderung an Clienten zu retournieren ist; zu Insert, Update und Delete ist die höchste RecSetId des Clienten abzufragen/hochzuzählen/zu schreiben; 0 - Basis</summary>
      public const string IdRecSet = "IdRecSet";

      /// <summary>Indexposition für IdRecSet</summary>
      public const int IdRecSetIndex = 0;

      /// <summary>Mandant</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 1;

      /// <summary>Datenbank Identifier für dieses Vermögen.</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 2;

      /// <summary>Ist Wert pauschaliert, dann = 1, sonst 0</summary>
      public const string IsPauschalwert = "IsPauschalwert";

      /// <summary>Indexposition für IsPauschalwert</summary>
      public const int IsPauschalwertIndex = 3;

      /// <summary>Grundstücks-Güter-Ident: Wert &lt; 60.000 = 0</summary>
      public const string IdGgst = "IdGgst";

      /// <summary>Indexposition für IdGgst</summary>
      public const int IdGgstIndex = 4;

      /// <summary>GgstBezeichnung: kann bei unterschiedlichen Strukturen unterschiedlich lang sein; Bei Datenübernahme Premiumplus wird der Begriff weiter gekürzt.</summary>
      public const string Bezeich = "Bezeich";

      /// <summary>Indexposition für Bezeich</summary>
      public const int BezeichIndex = 5;

      /// <summary>Steuerwert: Steuerrechtlicher Wert</summary>
      public const string StWert = "StWert";

      /// <summary>Indexposition für StWert</summary>
      public const int StWertIndex = 6;

      /// <summary>Verkehrswert</summary>
      public const string VKWert = "VKWert";

      /// <summary>Indexposition für VKWert</summary>
      public const int VKWertIndex = 7;

      /// <summary>Waehrung</summary>
      public const string Waehrung = "Waehrung";

      /// <summary>Indexposition für Waehrung</summary>
      public const int WaehrungIndex = 8;

      /// <summary>Zeitstempel der letzten Änderung</summary>
      public const string DatAenderung = "DatAenderung";

      /// <summary>Indexposition für DatAenderung</summary>
      public const int DatAenderungIndex = 9;

      /// <summary>Art der Zuwendung</summary>
      public const string ArtZuwendung = "ArtZuwendung";

      /// <summary>Indexposition für ArtZuwendung</summary>
      public const int ArtZuwendungIndex = 10;

      /// <summary>Grundbesitzwert ermittelt nach einem der von der obersten Finanzbehoerde der Laender zur einheitlichen Anwendung nach Beratung mit der Finanzministerkonferenz vereinbarten Bewertungsverfahren (R 151 ErbStR).</summary>
      public const string Grundbesitzwert = "Grundbesitzwert";

      /// <summary>Indexposition für Grundbesitzwert</summary>
      public const int GrundbesitzwertIndex = 11;

      /// <summary>Der Gesamtpreis besteht aus Kaufpreis, Instandsetzungs-, Modernisierungs- und Erschliessungskosten (R 151 Abs. 1 Nr. 2 S. 1 a. E. ErbStR).</summary>
      public const string GesamtpreisKosten = "GesamtpreisKosten";

      /// <summary>Indexposition für GesamtpreisKosten</summary>
      public const int GesamtpreisKostenIndex = 12;

      /// <summary>Durch den Mittelbaren Grundbesitz begrundeter Steuerwert fuer die Zuwendung (R 190 Abs. 2 S. 1 ErbStR).</summary>
      public const string ZuwendungSteuerwert = "ZuwendungSteuerwert";

      /// <summary>Indexposition für ZuwendungSteuerwert</summary>
      public const int ZuwendungSteuerwertIndex = 13;

      /// <summary>Durch den Mittelbaren Grundbesitz begrundeter Verkehrswert fuer die Zuwendung (R 22 Abs. 4 S. 3 GrEStR).</summary>
      public const string ZuwendungVerkehrswert = "ZuwendungVerkehrswert";

      /// <summary>Indexposition für ZuwendungVerkehrswert</summary>
      public const int ZuwendungVerkehrswertIndex = 14;

      /// <summary>Kosten für Umbau.</summary>
      public const string SchUmbau = "SchUmbau";

      /// <summary>Indexposition für SchUmbau</summary>
      public const int SchUmbauIndex = 15;

      /// <summary>Kosten für die Herstellung.</summary>
      public const string SchHerstKosten = "SchHerstKosten";

      /// <summary>Indexposition für SchHerstKosten</summary>
      public const int SchHerstKostenIndex = 16;

      /// <summary>Kaufpreis bei Kauf.</summary>
      public const string SchKaufPreis = "SchKaufPreis";

      /// <summary>Indexposition für SchKaufPreis</summary>
      public const int SchKaufPreisIndex = 17;

      /// <summary>Wert vor Umbau.</summary>
      public const string WertVorUmbau = "WertVorUmbau";

      /// <summary>Indexposition für WertVorUmbau</summary>
      public const int WertVorUmbauIndex = 18;

      /// <summary>Grundstücksart nach Umbau.</summary>
      public const string IdBewert = "IdBewert";

      /// <summary>Indexposition für IdBewert</summary>
      public const int IdBewertIndex = 19;

      /// <summary>Grundstücksart vor Umbau.</summary>
      public const string IdBewertVorUmbau = "IdBewertVorUmbau";

      /// <summary>Indexposition für IdBewertVorUmbau</summary>
      public const int IdBewertVorUmbauIndex = 20;

      /// <summary>Strasse: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Strasse = "Strasse";

      /// <summary>Indexposition für Strasse</summary>
      public const int StrasseIndex = 21;

      /// <summary>Postleitzahl: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Plz = "PLZ";

      /// <summary>Indexposition für Plz</summary>
      public const int PlzIndex = 22;

      /// <summary>Ort: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Ort = "Ort";

      /// <summary>Indexposition für Ort</summary>
      public const int OrtIndex = 23;

      /// <summary>Grundbuch.</summary>
      public const string Grundbuch = "Grundbuch";

      /// <summary>Indexposition für Grundbuch</summary>
      public const int GrundbuchIndex = 24;

      /// <summary>Steuer-Nr.</summary>
      public const string SteuerNr = "SteuerNr";

      /// <summary>Indexposition für SteuerNr</summary>
      public const int SteuerNrIndex = 25;

      /// <summary>Finanz-Amt.</summary>
      public const string FinanzAmt = "FinanzAmt";

      /// <summary>Indexposition für FinanzAmt</summary>
      public const int FinanzAmtIndex = 26;
   } // DBConstMittGrundSch
}
