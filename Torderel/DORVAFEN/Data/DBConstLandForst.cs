namespace Torderel.DORVAFEN.Data
{
   /// <summary>
   /// Provides access to constants for column names and column indexes
   /// of view or table LandForst.
   /// </summary>
   [System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
   public sealed class DBConstLandForst
   {
      /// <summary>DB table name.</summary>
      public const string DBTableName = "LandForst";

      /// <summary>DB table alias name.</summary>
      public const string DBAliasName = "LandForst";

      /// <summary>Zeile im Recordset deren letzte Änderung an Clienten zu retournieren ist; zu Insert, Update und Delete ist die höchste RecSetId des Clienten abzufragen/hochzuzählen/zu schreiben; 0 - Basis</summary>
      public const string IdRecSet = "IdRecSet";

      /// <summary>Indexposition für IdRecSet</summary>
      public const int IdRecSetIndex = 0;

      /// <summary>Mandant</summary>
      public const string IdMandant = "IdMandant";

      /// <summary>Indexposition für IdMandant</summary>
      public const int IdMandantIndex = 1;

      /// <summary>Datenbank Vermögensnummer</summary>
      public const string IdVermoegen = "IdVermoegen";

      /// <summary>Indexposition für IdVermoegen</summary>
      public const int IdVermoegenIndex = 2;

      /// <summary>Ist Wert pauschaliert, dann = 1, sonst 0</summary>
      public const string IsPauschalwert = "IsPauschalwert";

      /// <summary>Indexposition für IsPauschalwert</summary>
      public const int IsPauschalwertIndex = 3;

      /// <summary>Grundstücks-Güter_Ident: Wert &lt; 60.000 = 0</summary>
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

      /// <summary>FL:vLand/ForstAuslandsVerm</summary>
      public const string IsAusland = "IsAusland";

      /// <summary>Indexposition für IsAusland</summary>
      public const int IsAuslandIndex = 10;

      /// <summary>FL:vLand/ForstAuslDbaBefr</summary>
      public const string IsDbaBefreit = "IsDBABefreit";

      /// <summary>Indexposition für IsDbaBefreit</summary>
      public const int IsDbaBefreitIndex = 11;

      /// <summary>Steuerwert:vLand/ForstSteuerWohnbauFl</summary>
      public const string WohnWert = "WohnWert";

      /// <summary>Indexposition für WohnWert</summary>
      public const int WohnWertIndex = 12;

      /// <summary>Steuerwert: vLand/ForstSteuerwNichtLaForstfl</summary>
      public const string NichtLuFTeile = "NichtLuFTeile";

      /// <summary>Indexposition für NichtLuFTeile</summary>
      public const int NichtLuFTeileIndex = 13;

      /// <summary>Strasse: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Strasse = "Strasse";

      /// <summary>Indexposition für Strasse</summary>
      public const int StrasseIndex = 14;

      /// <summary>Postleitzahl: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Plz = "PLZ";

      /// <summary>Indexposition für Plz</summary>
      public const int PlzIndex = 15;

      /// <summary>Ort: kann bei unterschiedlichen Strukturen unterschiedlich lang sein.</summary>
      public const string Ort = "Ort";

      /// <summary>Indexposition für Ort</summary>
      public const int OrtIndex = 16;

      /// <summary>Grundbuch.</summary>
      public const string GrundBuch = "GrundBuch";

      /// <summary>Indexposition für GrundBuch</summary>
      public const int GrundBuchIndex = 17;

      /// <summary>Quoten-Zähler</summary>
      public const string AnteilZaehler = "AnteilZaehler";

      /// <summary>Indexposition für AnteilZaehler</summary>
      public const int AnteilZaehlerIndex = 18;

      /// <summary>Quoten-Nenner</summary>
      public const string AnteilNenner = "AnteilNenner";

      /// <summary>Indexposition für AnteilNenner</summary>
      public const int AnteilNennerIndex = 19;

      /// <summary>Finanz-Amt.</summary>
      public const string Finanzamt = "Finanzamt";

      /// <summary>Indexposition für Finanzamt</summary>
      public const int FinanzamtIndex = 20;

      /// <summary>Steuer-Nr.</summary>
      public const string SteuerNr = "SteuerNr";

      /// <summary>Indexposition für SteuerNr</summary>
      public const int SteuerNrIndex = 21;

      /// <summary>FL:vLand- und FstrVerm50Proz</summary>
      public const string IsVerwaltVermGr50Proz = "IsVerwaltVermGr50Proz";

      /// <summary>Indexposition für IsVerwaltVermGr50Proz</summary>
      public const int IsVerwaltVermGr50ProzIndex = 22;

      /// <summary>FL:vLuFJungesVerwVerm</summary>
      public const string JungesVerwaltVerm = "JungesVerwaltVerm";

      /// <summary>Indexposition für JungesVerwaltVerm</summary>
      public const int JungesVerwaltVermIndex = 23;

      /// <summary>FL:vVermEngeMitVerbindung</summary>
      public const string IsEngeVerbindung = "IsEngeVerbindung";

      /// <summary>Indexposition für IsEngeVerbindung</summary>
      public const int IsEngeVerbindungIndex = 24;

      /// <summary>FL:dBeg§13aDb</summary>
      public const string IsBeguenstNach13a = "IsBeguenstNach13a";

      /// <summary>Indexposition für IsBeguenstNach13a</summary>
      public const int IsBeguenstNach13aIndex = 25;

      /// <summary>FL:vGesellschaftsvertrag Satzung enthält besondere Bestimmungen</summary>
      public const string GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen = "GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen";

      /// <summary>Indexposition für GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen</summary>
      public const int GesellschaftsvertragSatzungEnthaeltBesondereBestimmungenIndex = 26;

      /// <summary>FL:vGesellschaft80Proz.Vorw.Absch.</summary>
      public const string VorwegabschlagAufDasBegVerm30Proz = "VorwegabschlagAufDasBegVerm30Proz";

      /// <summary>Indexposition für VorwegabschlagAufDasBegVerm30Proz</summary>
      public const int VorwegabschlagAufDasBegVerm30ProzIndex = 27;

      /// <summary>FL:dHandeingabeAktiv</summary>
      public const string IsHandeingabe = "IsHandeingabe";

      /// <summary>Indexposition für IsHandeingabe</summary>
      public const int IsHandeingabeIndex = 28;

      /// <summary>begünstigtes Unternehmensvermögen (Pkt.14 Bescheid)</summary>
      public const string IdBegUnternehmensvermoegen = "IdBegUnternehmensvermoegen";

      /// <summary>Indexposition für IdBegUnternehmensvermoegen</summary>
      public const int IdBegUnternehmensvermoegenIndex = 29;

      /// <summary>FL:dBerBegUnternehmensvermoegen</summary>
      public const string BerBegUnternehmensvermoegen = "BerBegUnternehmensvermoegen";

      /// <summary>Indexposition für BerBegUnternehmensvermoegen</summary>
      public const int BerBegUnternehmensvermoegenIndex = 30;

      /// <summary>FL:dHandBegUnternehmensvermoegen</summary>
      public const string HandBegUnternehmensvermoegen = "HandBegUnternehmensvermoegen";

      /// <summary>Indexposition für HandBegUnternehmensvermoegen</summary>
      public const int HandBegUnternehmensvermoegenIndex = 31;

      /// <summary>FL:dBerGrenze15Mio</summary>
      public const string Ber20ProzGrenze = "Ber20ProzGrenze";

      /// <summary>Indexposition für Ber20ProzGrenze</summary>
      public const int Ber20ProzGrenzeIndex = 32;

      /// <summary>FL:dHandGrenze15Mio</summary>
      public const string Hand20ProzGrenze = "Hand20ProzGrenze";

      /// <summary>Indexposition für Hand20ProzGrenze</summary>
      public const int Hand20ProzGrenzeIndex = 33;

      /// <summary>FL:dBerGrenze55Mio</summary>
      public const string Ber90ProzGrenze = "Ber90ProzGrenze";

      /// <summary>Indexposition für Ber90ProzGrenze</summary>
      public const int Ber90ProzGrenzeIndex = 34;

      /// <summary>FL:dHandGrenze55Mio</summary>
      public const string Hand90ProzGrenze = "Hand90ProzGrenze";

      /// <summary>Indexposition für Hand90ProzGrenze</summary>
      public const int Hand90ProzGrenzeIndex = 35;

      /// <summary>FL:Art der Gesellschaft gem. § 15 Abs. 3 EStG, bzw. Abs. 2</summary>
      public const string ArtGesellschaftsForm = "ArtGesellschaftsForm";

      /// <summary>Indexposition für ArtGesellschaftsForm</summary>
      public const int ArtGesellschaftsFormIndex = 36;

      /// <summary>FL:vGesellschaft davon im GHV Vermögen</summary>
      public const string DavonImGesamthandsvermoegen = "DavonImGesamthandsvermoegen";

      /// <summary>Indexposition für DavonImGesamthandsvermoegen</summary>
      public const int DavonImGesamthandsvermoegenIndex = 37;
   } // DBConstLandForst
}
