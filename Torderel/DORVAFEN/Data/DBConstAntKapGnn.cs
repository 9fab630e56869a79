using System;

namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstAntKapGnn
	{
		public const String DBTableName = "AntKapGNN";
		public const String DBAliasName = "AntKapGNN";
		public const String IdRecSet = "IdRecSet";
		public const Int32 IdRecSetIndex = 0;
		public const String IdMandant = "IdMandant";
		public const Int32 IdMandantIndex = 1;
		public const String IdVermoegen = "IdVermoegen";
		public const Int32 IdVermoegenIndex = 2;
		public const String IsPauschalwert = "IsPauschalwert";
		public const Int32 IsPauschalwertIndex = 3;
		public const String IdGgst = "IdGgst";
		public const Int32 IdGgstIndex = 4;
		public const String Bezeich = "Bezeich";
		public const Int32 BezeichIndex = 5;
		public const String StWert = "StWert";
		public const Int32 StWertIndex = 6;
		public const String VKWert = "VKWert";
		public const Int32 VKWertIndex = 7;
		public const String Waehrung = "Waehrung";
		public const Int32 WaehrungIndex = 8;
		public const String DatAenderung = "DatAenderung";
		public const Int32 DatAenderungIndex = 9;
		public const String NennWert = "NennWert";
		public const Int32 NennWertIndex = 10;
		public const String Abfindung = "Abfindung";
		public const Int32 AbfindungIndex = 11;
		public const String IdBewert = "IdBewert";
		public const Int32 IdBewertIndex = 12;
		public const String IsAusland = "IsAusland";
		public const Int32 IsAuslandIndex = 13;
		public const String IsMitEinfluss = "IsMitEinfluss";
		public const Int32 IsMitEinflussIndex = 14;
		public const String IsBeguenstNach13a = "IsBeguenstNach13a";
		public const Int32 IsBeguenstNach13aIndex = 15;
		public const String IsInlandP121 = "IsInland_P121";
		public const Int32 IsInlandP121Index = 16;
		public const String IsVerwaltVermGr50Proz = "IsVerwaltVermGr50Proz";
		public const Int32 IsVerwaltVermGr50ProzIndex = 17;
		public const String JungesVerwaltVerm = "JungesVerwaltVerm";
		public const Int32 JungesVerwaltVermIndex = 18;
		public const String GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen = "GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen";
		public const Int32 GesellschaftsvertragSatzungEnthaeltBesondereBestimmungenIndex = 19;
		public const String VorwegabschlagAufDasBegVerm30Proz = "VorwegabschlagAufDasBegVerm30Proz";
		public const Int32 VorwegabschlagAufDasBegVerm30ProzIndex = 20;
		public const String IsHandeingabe = "IsHandeingabe";
		public const Int32 IsHandeingabeIndex = 21;
		public const String IdBegUnternehmensvermoegen = "IdBegUnternehmensvermoegen";
		public const Int32 IdBegUnternehmensvermoegenIndex = 22;
		public const String BerBegUnternehmensvermoegen = "BerBegUnternehmensvermoegen";
		public const Int32 BerBegUnternehmensvermoegenIndex = 23;
		public const String HandBegUnternehmensvermoegen = "HandBegUnternehmensvermoegen";
		public const Int32 HandBegUnternehmensvermoegenIndex = 24;
		public const String Ber20ProzGrenze = "Ber20ProzGrenze";
		public const Int32 Ber20ProzGrenzeIndex = 25;
		public const String Hand20ProzGrenze = "Hand20ProzGrenze";
		public const Int32 Hand20ProzGrenzeIndex = 26;
		public const String Ber90ProzGrenze = "Ber90ProzGrenze";
		public const Int32 Ber90ProzGrenzeIndex = 27;
		public const String Hand90ProzGrenze = "Hand90ProzGrenze";
		public const Int32 Hand90ProzGrenzeIndex = 28;
	}
}
