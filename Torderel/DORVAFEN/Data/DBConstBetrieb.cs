namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBetrieb
	{
		public const string DBTableName = "Betrieb";
		public const string DBAliasName = "Betrieb";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 2;
		public const string IsPauschalwert = "IsPauschalwert";
		public const int IsPauschalwertIndex = 3;
		public const string IdGgst = "IdGgst";
		public const int IdGgstIndex = 4;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 5;
		public const string StWert = "StWert";
		public const int StWertIndex = 6;
		public const string VKWert = "VKWert";
		public const int VKWertIndex = 7;
		public const string Waehrung = "Waehrung";
		public const int WaehrungIndex = 8;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 9;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 10;
		public const string IsAusland = "IsAusland";
		public const int IsAuslandIndex = 11;
		public const string IsDbaBefreit = "IsDBABefreit";
		public const int IsDbaBefreitIndex = 12;
		public const string IsInlandP121 = "IsInland_P121";
		public const int IsInlandP121Index = 13;
		public const string Strasse = "Strasse";
		public const int StrasseIndex = 14;
		public const string Abfindung = "Abfindung";
		public const int AbfindungIndex = 15;
		public const string Plz = "PLZ";
		public const int PlzIndex = 16;
		public const string Ort = "Ort";
		public const int OrtIndex = 17;
		public const string FinanzAmt = "FinanzAmt";
		public const int FinanzAmtIndex = 18;
		public const string SteuerNr = "SteuerNr";
		public const int SteuerNrIndex = 19;
		public const string ArtGesellschaftsForm = "ArtGesellschaftsForm";
		public const int ArtGesellschaftsFormIndex = 20;
		public const string IsVerwaltVermGr50Proz = "IsVerwaltVermGr50Proz";
		public const int IsVerwaltVermGr50ProzIndex = 21;
		public const string JungesVerwaltVerm = "JungesVerwaltVerm";
		public const int JungesVerwaltVermIndex = 22;
		public const string IsBeguenstNach13a = "IsBeguenstNach13a";
		public const int IsBeguenstNach13aIndex = 23;
		public const string GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen = "GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen";
		public const int GesellschaftsvertragSatzungEnthaeltBesondereBestimmungenIndex = 24;
		public const string VorwegabschlagAufDasBegVerm30Proz = "VorwegabschlagAufDasBegVerm30Proz";
		public const int VorwegabschlagAufDasBegVerm30ProzIndex = 25;
		public const string IsHandeingabe = "IsHandeingabe";
		public const int IsHandeingabeIndex = 26;
		public const string IdBegUnternehmensvermoegen = "IdBegUnternehmensvermoegen";
		public const int IdBegUnternehmensvermoegenIndex = 27;
		public const string BerBegUnternehmensvermoegen = "BerBegUnternehmensvermoegen";
		public const int BerBegUnternehmensvermoegenIndex = 28;
		public const string HandBegUnternehmensvermoegen = "HandBegUnternehmensvermoegen";
		public const int HandBegUnternehmensvermoegenIndex = 29;
		public const string Ber20ProzGrenze = "Ber20ProzGrenze";
		public const int Ber20ProzGrenzeIndex = 30;
		public const string Hand20ProzGrenze = "Hand20ProzGrenze";
		public const int Hand20ProzGrenzeIndex = 31;
		public const string Ber90ProzGrenze = "Ber90ProzGrenze";
		public const int Ber90ProzGrenzeIndex = 32;
		public const string Hand90ProzGrenze = "Hand90ProzGrenze";
		public const int Hand90ProzGrenzeIndex = 33;
		public const string DavonImGesamthandsvermoegen = "DavonImGesamthandsvermoegen";
		public const int DavonImGesamthandsvermoegenIndex = 34;
		public DBConstBetrieb() {}
	}
}
