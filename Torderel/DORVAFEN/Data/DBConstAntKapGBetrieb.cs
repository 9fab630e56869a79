using System;

namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstAntKapGBetrieb
	{
		public const String DBTableName = "AntKapGBetrieb";
		public const String DBAliasName = "AntKapGBetrieb";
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
		public const String IdBewert = "IdBewert";
		public const Int32 IdBewertIndex = 10;
		public const String IsMitEinfluss = "IsMitEinfluss";
		public const Int32 IsMitEinflussIndex = 11;
		public const String Nennwert = "Nennwert";
		public const Int32 NennwertIndex = 12;
		public const String Bilanzwert = "Bilanzwert";
		public const Int32 BilanzwertIndex = 13;
	}
}
