namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBeratungsanlass
	{
		public const string DBTableName = "Beratungsanlass";
		public const string DBAliasName = "Beratungsanlass";
		public const string IdBeratungsanlassIntern = "IdBeratungsanlassIntern";
		public const int IdBeratungsanlassInternIndex = 0;
		public const string IdBeratungsanlass = "IdBeratungsanlass";
		public const int IdBeratungsanlassIndex = 1;
		public const string FallBezeichnung = "FallBezeichnung";
		public const int FallBezeichnungIndex = 2;
		public const string AngelegtAM = "AngelegtAm";
		public const int AngelegtAMIndex = 3;
		public const string BeratungsanlassStatus = "BeratungsanlassStatus";
		public const int BeratungsanlassStatusIndex = 4;
		public const string IdMitarbeiter = "IdMitarbeiter";
		public const int IdMitarbeiterIndex = 5;
		public const string LetzterBearbeiter = "LetzterBearbeiter";
		public const int LetzterBearbeiterIndex = 6;
		public const string IdMandantLeistungen = "IdMandantLeistungen";
		public const int IdMandantLeistungenIndex = 7;
		public const string IdEigentuemer = "IdEigentuemer";
		public const int IdEigentuemerIndex = 8;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 9;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 10;
		public const string ErzeugtVon = "ErzeugtVon";
		public const int ErzeugtVonIndex = 11;
		public const string PreviousZmsd = "previousZMSD";
		public const int PreviousZmsdIndex = 12;
		public DBConstBeratungsanlass() {}
	}
}
