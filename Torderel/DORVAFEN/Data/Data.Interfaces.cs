#pragma warning disable 1591

namespace Torderel.DORVAFEN.Data
{
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle Grund
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstGrund
	{
		
		public const string DBTableName = "Grund";

		public const string DBAliasName = "Grund";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string StWert = "StWert";

		public const int StWertIndex = 6;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 10;

		public const string IsAusland = "IsAusland";

		public const int IsAuslandIndex = 11;

		public const string Strasse = "Strasse";

		public const int StrasseIndex = 12;

		public const string Plz = "PLZ";

		public const int PlzIndex = 13;

		public const string Ort = "Ort";

		public const int OrtIndex = 14;

		public const string AnteilZaehler = "AnteilZaehler";

		public const int AnteilZaehlerIndex = 15;

		public const string AnteilNenner = "AnteilNenner";

		public const int AnteilNennerIndex = 16;

		public const string FinanzAmt = "FinanzAmt";

		public const int FinanzAmtIndex = 17;

		public const string SteuerNr = "SteuerNr";

		public const int SteuerNrIndex = 18;

		public const string GrundBuch = "GrundBuch";

		public const int GrundBuchIndex = 19;

		public const string IsLuFGrund = "IsLuFGrund";

		public const int IsLuFGrundIndex = 20;

		public const string ProzSteuerbefreit = "ProzSteuerbefreit";

		public const int ProzSteuerbefreitIndex = 21;

		public const string IsDbaBefreit = "IsDBABefreit";

		public const int IsDbaBefreitIndex = 22;

		public const string IdKopierQuelle = "IdKopierQuelle";

		public const int IdKopierQuelleIndex = 23;

		public const string DavonWohnVermietetSW = "davonWohnVermietetSW";

		public const int DavonWohnVermietetSWIndex = 24;

		public const string DavonBvsw = "davonBVSW";

		public const int DavonBvswIndex = 25;

		public const string DavonUebrigesSW = "davonUebrigesSW";

		public const int DavonUebrigesSWIndex = 26;

		public const string DavonBvvw = "davonBVVW";

		public const int DavonBvvwIndex = 27;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle Forderung
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstForderung
	{
		
		public const string DBTableName = "Forderung";

		public const string DBAliasName = "Forderung";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string StWert = "StWert";

		public const int StWertIndex = 6;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;

		public const string Schuldner = "Schuldner";

		public const int SchuldnerIndex = 10;

		public const string RestZinsen = "RestZinsen";

		public const int RestZinsenIndex = 11;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 12;

		public const string ArtForderung = "ArtForderung";

		public const int ArtForderungIndex = 13;

		public const string IsInlandP121 = "IsInland_P121";

		public const int IsInlandP121Index = 14;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ExpZielTitel
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstExpZielTitel
	{
		
		public const string DBTableName = "ExpZielTitel";

		public const string DBAliasName = "ExpZielTitel";

		public const string IdZielNummer = "IdZielNummer";

		public const int IdZielNummerIndex = 0;

		public const string ZielTitel = "ZielTitel";

		public const int ZielTitelIndex = 1;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ExpZielGruppen
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstExpZielGruppen
	{
		
		public const string DBTableName = "ExpZielGruppen";

		public const string DBAliasName = "ExpZielGruppen";

		public const string IdZielGruppe = "IdZielGruppe";

		public const int IdZielGruppeIndex = 0;

		public const string IdZielNummer = "IdZielNummer";

		public const int IdZielNummerIndex = 1;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ExpWegZiel
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstExpWegZiel
	{
		
		public const string DBTableName = "ExpWegZiel";

		public const string DBAliasName = "ExpWegZiel";

		public const string IdExpertise = "IdExpertise";

		public const int IdExpertiseIndex = 0;

		public const string IdWeg = "IdWeg";

		public const int IdWegIndex = 1;

		public const string IdZielGruppe = "IdZielGruppe";

		public const int IdZielGruppeIndex = 2;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ExpWegGruppen
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstExpWegGruppen
	{
		
		public const string DBTableName = "ExpWegGruppen";

		public const string DBAliasName = "ExpWegGruppen";

		public const string IdWeg = "IdWeg";

		public const int IdWegIndex = 0;

		public const string IsBetriebVerm = "IsBetriebVerm";

		public const int IsBetriebVermIndex = 1;

		public const string IsPrivatVerm = "IsPrivatVerm";

		public const int IsPrivatVermIndex = 2;

		public const string IsFuerVerheiratet = "IsFuerVerheiratet";

		public const int IsFuerVerheiratetIndex = 3;

		public const string IsFuerLedig = "IsFuerLedig";

		public const int IsFuerLedigIndex = 4;

		public const string IsFuerLebend = "IsFuerLebend";

		public const int IsFuerLebendIndex = 5;

		public const string IsFuerTodesfall = "IsFuerTodesfall";

		public const int IsFuerTodesfallIndex = 6;

		public const string IsBAgewerblich = "IsBAgewerblich";

		public const int IsBAgewerblichIndex = 7;

		public const string IsBAfreiberuflich = "IsBAfreiberuflich";

		public const int IsBAfreiberuflichIndex = 8;

		public const string IsBAPersGesell = "IsBAPersGesell";

		public const int IsBAPersGesellIndex = 9;

		public const string IsBAGmbH = "IsBAGmbH";

		public const int IsBAGmbHIndex = 10;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ExpTitel
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstExpTitel
	{
		
		public const string DBTableName = "ExpTitel";

		public const string DBAliasName = "ExpTitel";

		public const string IdExpertise = "IdExpertise";

		public const int IdExpertiseIndex = 0;

		public const string ExpTitel = "ExpTitel";

		public const int ExpTitelIndex = 1;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ErbStDetail
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstErbStDetail
	{
		
		public const string DBTableName = "ErbStDetail";

		public const string DBAliasName = "ErbStDetail";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdPlanFall = "IdPlanFall";

		public const int IdPlanFallIndex = 1;

		public const string IdVorgang = "IdVorgang";

		public const int IdVorgangIndex = 2;

		public const string IdErwerber = "IdErwerber";

		public const int IdErwerberIndex = 3;

		public const string ErbteilDirekt = "ErbteilDirekt";

		public const int ErbteilDirektIndex = 4;

		public const string Vermoeg13a = "Vermoeg13a";

		public const int Vermoeg13aIndex = 5;

		public const string Freibetrag13a = "Freibetrag13a";

		public const int Freibetrag13aIndex = 6;

		public const string AndGgstBefreit = "AndGgstBefreit";

		public const int AndGgstBefreitIndex = 7;

		public const string AuslErbST = "AuslErbSt";

		public const int AuslErbSTIndex = 8;

		public const string HausratBefreit = "HausratBefreit";

		public const int HausratBefreitIndex = 9;

		public const string Freibetr13Abs12ff = "Freibetr13Abs1_2ff";

		public const int Freibetr13Abs12ffIndex = 10;

		public const string ProgressionP19 = "ProgressionP19";

		public const int ProgressionP19Index = 11;

		public const string IsFB13aVerzichtLuF = "IsFB13aVerzichtLuF";

		public const int IsFB13aVerzichtLuFIndex = 12;

		public const string IsFB13aVerzichtKapges = "IsFB13aVerzichtKapges";

		public const int IsFB13aVerzichtKapgesIndex = 13;

		public const string UebertragTA13ab = "UebertragTA13ab";

		public const int UebertragTA13abIndex = 14;

		public const string ErhaltTA13ab = "ErhaltTA13ab";

		public const int ErhaltTA13abIndex = 15;

		public const string UebertragTA13c = "UebertragTA13c";

		public const int UebertragTA13cIndex = 16;

		public const string ErhaltTA13c = "ErhaltTA13c";

		public const int ErhaltTA13cIndex = 17;

		public const string AntragVerschonung100 = "AntragVerschonung100";

		public const int AntragVerschonung100Index = 18;

		public const string AntragVerschonungGrosserwerb13c = "AntragVerschonungGrosserwerb13c";

		public const int AntragVerschonungGrosserwerb13cIndex = 19;

		public const string AntragVerschonungGrosserwerb28a = "AntragVerschonungGrosserwerb28a";

		public const int AntragVerschonungGrosserwerb28aIndex = 20;

		public const string WertDesDemErwerberGehoerendenVerm = "WertDesDemErwerberGehoerendenVerm";

		public const int WertDesDemErwerberGehoerendenVermIndex = 21;

		public const string AntragNach28 = "AntragNach28";

		public const int AntragNach28Index = 22;

		public const string DavonAufBegVermEntfallendeSteuer = "DavonAufBegVermEntfallendeSteuer";

		public const int DavonAufBegVermEntfallendeSteuerIndex = 23;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ErbSonstErwerb
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstErbSonstErwerb
	{
		
		public const string DBTableName = "ErbSonstErwerb";

		public const string DBAliasName = "ErbSonstErwerb";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string StWert = "StWert";

		public const int StWertIndex = 4;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 5;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 6;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 7;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ErbGemAnteile
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstErbGemAnteile
	{
		
		public const string DBTableName = "ErbGemAnteile";

		public const string DBAliasName = "ErbGemAnteile";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string StWert = "StWert";

		public const int StWertIndex = 6;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;

		public const string IdErbenGem = "IdErbenGem";

		public const int IdErbenGemIndex = 10;

		public const string AnteilZaehler = "AnteilZaehler";

		public const int AnteilZaehlerIndex = 11;

		public const string AnteilNenner = "AnteilNenner";

		public const int AnteilNennerIndex = 12;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ErbfallKosten
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstErbfallKosten
	{
		
		public const string DBTableName = "ErbfallKosten";

		public const string DBAliasName = "ErbfallKosten";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string StWert = "StWert";

		public const int StWertIndex = 6;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;

		public const string ArtKosten = "ArtKosten";

		public const int ArtKostenIndex = 10;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle ErbBesAufwend
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstErbBesAufwend
	{
		
		public const string DBTableName = "ErbBesAufwend";

		public const string DBAliasName = "ErbBesAufwend";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 6;

		public const string StWert = "StWert";

		public const int StWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle EinstellungenGlobal
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstEinstellungenGlobal
	{
		
		public const string DBTableName = "EinstellungenGlobal";

		public const string DBAliasName = "EinstellungenGlobal";

		public const string IdEinstellungenGlobal = "IdEinstellungenGlobal";

		public const int IdEinstellungenGlobalIndex = 0;

		public const string Art = "Art";

		public const int ArtIndex = 1;

		public const string Wert = "Wert";

		public const int WertIndex = 2;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle Einstellungen
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstEinstellungen
	{
		
		public const string DBTableName = "Einstellungen";

		public const string DBAliasName = "Einstellungen";

		public const string IdEinstellungen = "IdEinstellungen";

		public const int IdEinstellungenIndex = 0;

		public const string UserGUId = "UserGUID";

		public const int UserGUIdIndex = 1;

		public const string EinstellungenXml = "EinstellungenXML";

		public const int EinstellungenXmlIndex = 2;

		public const string EinstellungenString = "EinstellungenString";

		public const int EinstellungenStringIndex = 3;

		public const string EinstellungenVersion = "EinstellungenVersion";

		public const int EinstellungenVersionIndex = 4;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle Ehen
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstEhen
	{
		
		public const string DBTableName = "Ehen";

		public const string DBAliasName = "Ehen";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdPlanFall = "IdPlanFall";

		public const int IdPlanFallIndex = 1;

		public const string IdEhe = "IdEhe";

		public const int IdEheIndex = 2;

		public const string IdZugewinnEF = "IdZugewinnEF";

		public const int IdZugewinnEFIndex = 3;

		public const string IdGatte1 = "IdGatte1";

		public const int IdGatte1Index = 4;

		public const string IdGatte2 = "IdGatte2";

		public const int IdGatte2Index = 5;

		public const string Familienstand = "Familienstand";

		public const int FamilienstandIndex = 6;

		public const string Gueterstand = "Gueterstand";

		public const int GueterstandIndex = 7;

		public const string GueltigAB = "GueltigAb";

		public const int GueltigABIndex = 8;

		public const string GueltigBis = "GueltigBis";

		public const int GueltigBisIndex = 9;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle EdelMtSt
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstEdelMtST
	{
		
		public const string DBTableName = "EdelMtSt";

		public const string DBAliasName = "EdelMtSt";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 2;

		public const string IsPauschalwert = "IsPauschalwert";

		public const int IsPauschalwertIndex = 3;

		public const string IdGgst = "IdGgst";

		public const int IdGgstIndex = 4;

		public const string Bezeich = "Bezeich";

		public const int BezeichIndex = 5;

		public const string StWert = "StWert";

		public const int StWertIndex = 6;

		public const string VKWert = "VKWert";

		public const int VKWertIndex = 7;

		public const string Waehrung = "Waehrung";

		public const int WaehrungIndex = 8;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 9;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle Diskont
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstDiskont
	{
		
		public const string DBTableName = "Diskont";

		public const string DBAliasName = "Diskont";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 1;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 2;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 3;

		public const string Ausgabewert = "Ausgabewert";

		public const int AusgabewertIndex = 4;

		public const string Stichtag = "Stichtag";

		public const int StichtagIndex = 5;

		public const string Rendite = "Rendite";

		public const int RenditeIndex = 6;

		public const string ArtWertpapier = "ArtWertpapier";

		public const int ArtWertpapierIndex = 7;

		public const string AnzJahre = "AnzJahre";

		public const int AnzJahreIndex = 8;

		public const string AnzMonate = "AnzMonate";

		public const int AnzMonateIndex = 9;

		public const string AnzTage = "AnzTage";

		public const int AnzTageIndex = 10;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle BW09Ertragswertverfahren
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBW09Ertragswertverfahren
	{
		
		public const string DBTableName = "BW09Ertragswertverfahren";

		public const string DBAliasName = "BW09Ertragswertverfahren";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 1;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 2;

		public const string IndexJahreswerte1 = "IndexJahreswerte1";

		public const int IndexJahreswerte1Index = 3;

		public const string IndexJahreswerte2 = "IndexJahreswerte2";

		public const int IndexJahreswerte2Index = 4;

		public const string IndesJahreswerte2 = "IndesJahreswerte2";

		public const int IndesJahreswerte2Index = 5;

		public const string Basiszins = "Basiszins";

		public const int BasiszinsIndex = 6;

		public const string BasiszinsZuschlag = "BasiszinsZuschlag";

		public const int BasiszinsZuschlagIndex = 7;

		public const string KapZinssatz = "KapZinssatz";

		public const int KapZinssatzIndex = 8;

		public const string WertBeteiligungen = "WertBeteiligungen";

		public const int WertBeteiligungenIndex = 9;

		public const string WertNichtNotwGrundVerm = "WertNichtNotwGrundVerm";

		public const int WertNichtNotwGrundVermIndex = 10;

		public const string SchuldenNichtNotwGrundVerm = "SchuldenNichtNotwGrundVerm";

		public const int SchuldenNichtNotwGrundVermIndex = 11;

		public const string WertNichtNotwSonst = "WertNichtNotwSonst";

		public const int WertNichtNotwSonstIndex = 12;

		public const string SchuldenNichtNotwSonst = "SchuldenNichtNotwSonst";

		public const int SchuldenNichtNotwSonstIndex = 13;

		public const string WertJungesGrundVerm = "WertJungesGrundVerm";

		public const int WertJungesGrundVermIndex = 14;

		public const string SchuldenJungesGrundVerm = "SchuldenJungesGrundVerm";

		public const int SchuldenJungesGrundVermIndex = 15;

		public const string WertJungesVerm = "WertJungesVerm";

		public const int WertJungesVermIndex = 16;

		public const string SchuldenJungesVerm = "SchuldenJungesVerm";

		public const int SchuldenJungesVermIndex = 17;

		public const string SubstanzMindestWert = "SubstanzMindestWert";

		public const int SubstanzMindestWertIndex = 18;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle BW09ErtragswertJahresdaten
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBW09ErtragswertJahresdaten
	{
		
		public const string DBTableName = "BW09ErtragswertJahresdaten";

		public const string DBAliasName = "BW09ErtragswertJahresdaten";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 1;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 2;

		public const string IdJahresIndex = "IdJahresIndex";

		public const int IdJahresIndexIndex = 3;

		public const string Wirtschaftsjahr = "Wirtschaftsjahr";

		public const int WirtschaftsjahrIndex = 4;

		public const string Ausgangswert = "Ausgangswert";

		public const int AusgangswertIndex = 5;

		public const string Sonderabschreibungen = "Sonderabschreibungen";

		public const int SonderabschreibungenIndex = 6;

		public const string Bewertungsabschlag = "Bewertungsabschlag";

		public const int BewertungsabschlagIndex = 7;

		public const string ZufuhrRuecklagen = "ZufuhrRuecklagen";

		public const int ZufuhrRuecklagenIndex = 8;

		public const string Absetzungen = "Absetzungen";

		public const int AbsetzungenIndex = 9;

		public const string EinmalVerlustAufwand = "EinmalVerlustAufwand";

		public const int EinmalVerlustAufwandIndex = 10;

		public const string InvestZulage = "InvestZulage";

		public const int InvestZulageIndex = 11;

		public const string ErtragssteuerAufwand = "ErtragssteuerAufwand";

		public const int ErtragssteuerAufwandIndex = 12;

		public const string AufwandNichtNotwGrundVerm = "AufwandNichtNotwGrundVerm";

		public const int AufwandNichtNotwGrundVermIndex = 13;

		public const string AufwandNichtNotwSonst = "AufwandNichtNotwSonst";

		public const int AufwandNichtNotwSonstIndex = 14;

		public const string AufwandJungesVerm = "AufwandJungesVerm";

		public const int AufwandJungesVermIndex = 15;

		public const string VerlusteBeteiligung = "VerlusteBeteiligung";

		public const int VerlusteBeteiligungIndex = 16;

		public const string AufloesungRuecklagen = "AufloesungRuecklagen";

		public const int AufloesungRuecklagenIndex = 17;

		public const string Teilwertzuschreibung = "Teilwertzuschreibung";

		public const int TeilwertzuschreibungIndex = 18;

		public const string EinmalVeraeussGewinn = "EinmalVeraeussGewinn";

		public const int EinmalVeraeussGewinnIndex = 19;

		public const string AusserordErtrag = "AusserordErtrag";

		public const int AusserordErtragIndex = 20;

		public const string EnthalteneInvestZulage = "EnthalteneInvestZulage";

		public const int EnthalteneInvestZulageIndex = 21;

		public const string ErstattungErtragsteuer = "ErstattungErtragsteuer";

		public const int ErstattungErtragsteuerIndex = 22;

		public const string ErtragNichtNotwGrundVerm = "ErtragNichtNotwGrundVerm";

		public const int ErtragNichtNotwGrundVermIndex = 23;

		public const string ErtragNichtNotwSonst = "ErtragNichtNotwSonst";

		public const int ErtragNichtNotwSonstIndex = 24;

		public const string ErtragBeteiligung = "ErtragBeteiligung";

		public const int ErtragBeteiligungIndex = 25;

		public const string Unternehmerlohn = "Unternehmerlohn";

		public const int UnternehmerlohnIndex = 26;

		public const string ErtragJungesVerm = "ErtragJungesVerm";

		public const int ErtragJungesVermIndex = 27;

		public const string SonstigeVermMindErhoeh = "SonstigeVermMindErhoeh";

		public const int SonstigeVermMindErhoehIndex = 28;

		public const string Gewichtfaktor = "Gewichtfaktor";

		public const int GewichtfaktorIndex = 29;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle BW09AllgUndAufteilung
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBW09AllgUndAufteilung
	{
		
		public const string DBTableName = "BW09AllgUndAufteilung";

		public const string DBAliasName = "BW09AllgUndAufteilung";

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 0;

		public const string IdVermoegen = "IdVermoegen";

		public const int IdVermoegenIndex = 1;

		public const string IdBewert = "IdBewert";

		public const int IdBewertIndex = 2;

		public const string ArtUnternehmen = "ArtUnternehmen";

		public const int ArtUnternehmenIndex = 3;

		public const string ArtBewertungsVerfahren = "ArtBewertungsVerfahren";

		public const int ArtBewertungsVerfahrenIndex = 4;

		public const string StammNennKapital = "StammNennKapital";

		public const int StammNennKapitalIndex = 5;

		public const string Zaehler = "Zaehler";

		public const int ZaehlerIndex = 6;

		public const string Nenner = "Nenner";

		public const int NennerIndex = 7;

		public const string ProzNennkapBeantragt = "ProzNennkapBeantragt";

		public const int ProzNennkapBeantragtIndex = 8;

		public const string Paketzuschlag = "Paketzuschlag";

		public const int PaketzuschlagIndex = 9;

		public const string ErtragswertDirekt = "ErtragswertDirekt";

		public const int ErtragswertDirektIndex = 10;

		public const string KapitalkontenSteuerbilanz = "KapitalkontenSteuerbilanz";

		public const int KapitalkontenSteuerbilanzIndex = 11;

		public const string KapitalkontoDesGesell = "KapitalkontoDesGesell";

		public const int KapitalkontoDesGesellIndex = 12;

		public const string SaldoSonderBilanzDesGesell = "SaldoSonderBilanzDesGesell";

		public const int SaldoSonderBilanzDesGesellIndex = 13;

		public const string NennkapitalEingezahlt = "NennkapitalEingezahlt";

		public const int NennkapitalEingezahltIndex = 14;

		public const string Stichtag = "Stichtag";

		public const int StichtagIndex = 15;

		public const string DatAenderung = "DatAenderung";

		public const int DatAenderungIndex = 16;
	}
	
	/// <summary>
	/// Schemaklasse mit Konstanten für Tabelle BW_PG_Aufteilung
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("SOLVERIA Cockpit", "2.2")]
	public sealed class DBConstBwpgAufteilung
	{
		
		public const string DBTableName = "BW_PG_Aufteilung";

		public const string DBAliasName = "BW_PG_Aufteilung";

		public const string IdRecSet = "IdRecSet";

		public const int IdRecSetIndex = 0;

		public const string IdMandant = "IdMandant";

		public const int IdMandantIndex = 1;

		public const string IdEUAufteil = "IdEUAufteil";

		public const int IdEUAufteilIndex = 2;

		public const string IdBetrieb = "IdBetrieb";

		public const int IdBetriebIndex = 3;

		public const string BVPersGes = "BVPersGes";

		public const int BVPersGesIndex = 4;

		public const string Zaehler = "Zaehler";

		public const int ZaehlerIndex = 5;

		public const string Nenner = "Nenner";

		public const int NennerIndex = 6;

		public const string AufSonder = "AufSonder";

		public const int AufSonderIndex = 7;

		public const string AufForderung = "AufForderung";

		public const int AufForderungIndex = 8;

		public const string AufSchulden = "AufSchulden";

		public const int AufSchuldenIndex = 9;

		public const string AufSumKap = "AufSumKap";

		public const int AufSumKapIndex = 10;

		public const string AufWert = "AufWert";

		public const int AufWertIndex = 11;

		public const string AufEinzelKap = "AufEinzelKap";

		public const int AufEinzelKapIndex = 12;

		public const string AufAntWert = "AufAntWert";

		public const int AufAntWertIndex = 13;

		public const string AufAnteil = "AufAnteil";

		public const int AufAnteilIndex = 14;

		public const string IsEingabe = "IsEingabe";

		public const int IsEingabeIndex = 15;
	}
}
#pragma warning restore 1591
