namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBWBetrieb
	{
		public const string DBTableName = "BW_Betrieb";
		public const string DBAliasName = "BW_Betrieb";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdBetrieb = "IdBetrieb";
		public const int IdBetriebIndex = 2;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 3;
		public const string ArtGesellschaftsForm = "ArtGesellschaftsForm";
		public const int ArtGesellschaftsFormIndex = 4;
		public const string BesteuZeitp = "BesteuZeitp";
		public const int BesteuZeitpIndex = 5;
		public const string AbschlZeitp = "AbschlZeitp";
		public const int AbschlZeitpIndex = 6;
		public const string BasisWaehrg = "BasisWaehrg";
		public const int BasisWaehrgIndex = 7;
		public const string Str = "Str";
		public const int StrIndex = 8;
		public const string Plz = "PLZ";
		public const int PlzIndex = 9;
		public const string Ort = "Ort";
		public const int OrtIndex = 10;
		public const string FnzAmt = "FnzAmt";
		public const int FnzAmtIndex = 11;
		public const string SteuerNr = "SteuerNr";
		public const int SteuerNrIndex = 12;
		public const string IsWertGueltig = "IsWertGueltig";
		public const int IsWertGueltigIndex = 13;
		public const string Wert = "Wert";
		public const int WertIndex = 14;
		public const string WertMitZuschlag = "WertMitZuschlag";
		public const int WertMitZuschlagIndex = 15;
		public DBConstBWBetrieb() {}
	}
}
