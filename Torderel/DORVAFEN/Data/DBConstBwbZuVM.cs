namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBwbZuVM
	{
		public const string DBTableName = "BW_BZuVM";
		public const string DBAliasName = "BW_BZuVM";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdBetrieb = "IdBetrieb";
		public const int IdBetriebIndex = 2;
		public const string IdBilanz = "IdBilanz";
		public const int IdBilanzIndex = 3;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 4;
		public const string ArtVermoegen = "ArtVermoegen";
		public const int ArtVermoegenIndex = 5;
		public DBConstBwbZuVM() {}
	}
}
