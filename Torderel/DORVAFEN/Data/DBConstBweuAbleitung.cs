namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBweuAbleitung
	{
		public const string DBTableName = "BW_EU_Ableitung";
		public const string DBAliasName = "BW_EU_Ableitung";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdEUAbleit = "IdEUAbleit";
		public const int IdEUAbleitIndex = 2;
		public const string IdBetrieb = "IdBetrieb";
		public const int IdBetriebIndex = 3;
		public const string GewinnVerlust = "GewinnVerlust";
		public const int GewinnVerlustIndex = 4;
		public const string BesondAufw = "BesondAufw";
		public const int BesondAufwIndex = 5;
		public const string GewVeraeuss = "GewVeraeuss";
		public const int GewVeraeussIndex = 6;
		public const string VerlVeraeuss = "VerlVeraeuss";
		public const int VerlVeraeussIndex = 7;
		public const string GewSelbst = "GewSelbst";
		public const int GewSelbstIndex = 8;
		public const string VeraeussVerm = "VeraeussVerm";
		public const int VeraeussVermIndex = 9;
		public const string Einlagen = "Einlagen";
		public const int EinlagenIndex = 10;
		public const string Entnahmen = "Entnahmen";
		public const int EntnahmenIndex = 11;
		public const string Wertpap = "Wertpap";
		public const int WertpapIndex = 12;
		public const string KapGes = "KapGes";
		public const int KapGesIndex = 13;
		public const string PersGes = "PersGes";
		public const int PersGesIndex = 14;
		public const string AufwandBV = "AufwandBV";
		public const int AufwandBVIndex = 15;
		public const string AnzahlTage = "AnzahlTage";
		public const int AnzahlTageIndex = 16;
		public const string ZwischenwertBV = "ZwischenwertBV";
		public const int ZwischenwertBVIndex = 17;
		public const string WertBV = "WertBV";
		public const int WertBVIndex = 18;
		public const string IsEingabe = "IsEingabe";
		public const int IsEingabeIndex = 19;
		public DBConstBweuAbleitung() {}
	}
}
