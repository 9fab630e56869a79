namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstAuflagen
	{
		public const string DBTableName = "Auflagen";
		public const string DBAliasName = "Auflagen";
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
		public const string IdBelast = "IdBelast";
		public const int IdBelastIndex = 10;
		public const string IdBerecht = "IdBerecht";
		public const int IdBerechtIndex = 11;
		public const string Jahreswert = "Jahreswert";
		public const int JahreswertIndex = 12;
		public const string Notiz = "Notiz";
		public const int NotizIndex = 13;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 14;
		public const string IdBerecht2 = "IdBerecht2";
		public const int IdBerecht2Index = 15;
		public const string KapWertBerecht1 = "KapWertBerecht1";
		public const int KapWertBerecht1Index = 16;
		public const string KapWertBerecht2 = "KapWertBerecht2";
		public const int KapWertBerecht2Index = 17;
		public const string MitunternehmerNB1 = "MitunternehmerNB1";
		public const int MitunternehmerNB1Index = 18;
		public const string MitunternehmerNB2 = "MitunternehmerNB2";
		public const int MitunternehmerNB2Index = 19;
		public const string MitunternehmerAE = "MitunternehmerAE";
		public const int MitunternehmerAEIndex = 20;
		public const string WertAnteil = "WertAnteil";
		public const int WertAnteilIndex = 21;
		public const string IsVerwaltVermGr50Proz = "IsVerwaltVermGr50Proz";
		public const int IsVerwaltVermGr50ProzIndex = 22;
		public const string JungesVerwaltVerm = "JungesVerwaltVerm";
		public const int JungesVerwaltVermIndex = 23;
		public DBConstAuflagen() {}
	}
}
