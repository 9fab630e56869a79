namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBWKapGesInfo
	{
		public const string DBTableName = "BW_KapGes_Info";
		public const string DBAliasName = "BW_KapGes_Info";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdKGInfo = "IdKGInfo";
		public const int IdKGInfoIndex = 2;
		public const string IdBetrieb = "IdBetrieb";
		public const int IdBetriebIndex = 3;
		public const string ArtBewertVerf = "ArtBewertVerf";
		public const int ArtBewertVerfIndex = 4;
		public const string StammKap = "StammKap";
		public const int StammKapIndex = 5;
		public const string BetZaehler = "BetZaehler";
		public const int BetZaehlerIndex = 6;
		public const string BetNenner = "BetNenner";
		public const int BetNennerIndex = 7;
		public const string WertAntKG = "WertAntKG";
		public const int WertAntKGIndex = 8;
		public const string GruendDatum = "GruendDatum";
		public const int GruendDatumIndex = 9;
		public const string WertMitZuschlag = "WertMitZuschlag";
		public const int WertMitZuschlagIndex = 10;
		public const string AntAmNennKap = "AntAmNennKap";
		public const int AntAmNennKapIndex = 11;
		public const string WertFHundert = "WertFHundert";
		public const int WertFHundertIndex = 12;
		public const string Paket = "Paket";
		public const int PaketIndex = 13;
		public DBConstBWKapGesInfo() {}
	}
}
