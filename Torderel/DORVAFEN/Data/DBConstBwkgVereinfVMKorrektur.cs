namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBwkgVereinfVMKorrektur
	{
		public const string DBTableName = "BW_KG_VereinfVMKorrektur";
		public const string DBAliasName = "BW_KG_VereinfVMKorrektur";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdVMKorr = "IdVMKorr";
		public const int IdVMKorrIndex = 2;
		public const string IdBetrieb = "IdBetrieb";
		public const int IdBetriebIndex = 3;
		public const string AbflussGewinn = "AbflussGewinn";
		public const int AbflussGewinnIndex = 4;
		public const string AbflussKap = "AbflussKap";
		public const int AbflussKapIndex = 5;
		public const string ZuflussEin = "ZuflussEin";
		public const int ZuflussEinIndex = 6;
		public const string ZuflussKap = "ZuflussKap";
		public const int ZuflussKapIndex = 7;
		public const string VMVeraend = "VMVeraend";
		public const int VMVeraendIndex = 8;
		public const string Abschreibung = "Abschreibung";
		public const int AbschreibungIndex = 9;
		public const string AndAufwend = "AndAufwend";
		public const int AndAufwendIndex = 10;
		public const string BesAufwend = "BesAufwend";
		public const int BesAufwendIndex = 11;
		public const string AntGewinn = "AntGewinn";
		public const int AntGewinnIndex = 12;
		public const string StammKap = "StammKap";
		public const int StammKapIndex = 13;
		public const string BetGesell = "BetGesell";
		public const int BetGesellIndex = 14;
		public const string IsEingabe = "IsEingabe";
		public const int IsEingabeIndex = 15;
		public const string ZwischenwertBV = "ZwischenwertBV";
		public const int ZwischenwertBVIndex = 16;
		public DBConstBwkgVereinfVMKorrektur() {}
	}
}
