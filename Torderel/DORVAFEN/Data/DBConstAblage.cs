using System;

namespace Torderel.DORVAFEN.Data
{
	[System.CodeDom.Compiler.GeneratedCode("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstAblage
	{
		public const String DBTableName = "Ablage";
		public const String DBAliasName = "Ablage";
		public const String IdAblage = "IdAblage";
		public const Int32 IdAblageIndex = 0;
		public const String ArtAblage = "ArtAblage";
		public const Int32 ArtAblageIndex = 1;
		public const String Notiz = "Notiz";
		public const Int32 NotizIndex = 2;
		public const String DatAenderung = "DatAenderung";
		public const Int32 DatAenderungIndex = 3;
		public const String ProgVersion = "ProgVersion";
		public const Int32 ProgVersionIndex = 4;
		public const String Bezeichnung = "Bezeichnung";
		public const Int32 BezeichnungIndex = 5;
		public const String IdBeratungsanlassIntern = "IdBeratungsanlassIntern";
		public const Int32 IdBeratungsanlassInternIndex = 6;
	}
}
