using System;

namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBegUnternehmensvermoegen
	{
		public const string DBTableName = "BegUnternehmensvermoegen";
		public const string DBAliasName = "BegUnternehmensvermoegen";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBegUnternehmensvermoegen = "IdBegUnternehmensvermoegen";
		public const int IdBegUnternehmensvermoegenIndex = 2;
		public const string ArtGgst = "ArtGgst";
		public const int ArtGgstIndex = 3;
		public const string Eingaben = "Eingaben";
		public const int EingabenIndex = 4;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 5;
		public const string Version = "Version";
		public const int VersionIndex = 6;
		public DBConstBegUnternehmensvermoegen() {}
	}
}
