namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBWBilanz
	{
		public const string DBTableName = "BW_Bilanz";
		public const string DBAliasName = "BW_Bilanz";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdBilanz = "IdBilanz";
		public const int IdBilanzIndex = 2;
		public const string ArtBilanz = "ArtBilanz";
		public const int ArtBilanzIndex = 3;
		public const string BilanzDatum = "BilanzDatum";
		public const int BilanzDatumIndex = 4;
		public const string Bezeichnung = "Bezeichnung";
		public const int BezeichnungIndex = 5;
		public const string BasisWaehrung = "BasisWaehrung";
		public const int BasisWaehrungIndex = 6;
		public const string IdBilanzWerte = "IdBilanzWerte";
		public const int IdBilanzWerteIndex = 7;
		public const string IdVermoegWerte = "IdVermoegWerte";
		public const int IdVermoegWerteIndex = 8;
		public DBConstBWBilanz() {}
	}
}
