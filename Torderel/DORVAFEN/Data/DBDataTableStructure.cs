using System.CodeDom.Compiler;


namespace Torderel.DORVAFEN.Data 
{
    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundVerkehrswerte. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundVerkehrswerte
    {

		public const string DBTableName = "GrundVerkehrswerte";
		public const string DBAliasName = "GrundVerkehrswerte";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 3;
		public const string ArtObjekt = "ArtObjekt";
		public const int ArtObjektIndex = 4;
		public const string ArtObjektTyp = "ArtObjektTyp";
		public const int ArtObjektTypIndex = 5;
		public const string ArtAusstattung = "ArtAusstattung";
		public const int ArtAusstattungIndex = 6;
		public const string Bruttogrundflaeche = "Bruttogrundflaeche";
		public const int BruttogrundflaecheIndex = 7;
		public const string Baunebenkosten = "Baunebenkosten";
		public const int BaunebenkostenIndex = 8;
		public const string NormalHK = "NormalHK";
		public const int NormalHKIndex = 9;
		public const string KorrekturRegional = "KorrekturRegional";
		public const int KorrekturRegionalIndex = 10;
		public const string AnpassungOrtsgroesse = "AnpassungOrtsgroesse";
		public const int AnpassungOrtsgroesseIndex = 11;
		public const string KorrekturWohnungsgr = "KorrekturWohnungsgr";
		public const int KorrekturWohnungsgrIndex = 12;
		public const string Baupreisindex = "Baupreisindex";
		public const int BaupreisindexIndex = 13;
		public const string HskGaragen = "HSKGaragen";
		public const int HskGaragenIndex = 14;
		public const string HskBetrEinricht = "HSKBetrEinricht";
		public const int HskBetrEinrichtIndex = 15;
		public const string HskAussenanlagen = "HSKAussenanlagen";
		public const int HskAussenanlagenIndex = 16;
		public const string IsRoss = "IsRoss";
		public const int IsRossIndex = 17;
		public const string Gesamtnutzungsdauer = "Gesamtnutzungsdauer";
		public const int GesamtnutzungsdauerIndex = 18;
		public const string Restnutzungsdauer = "Restnutzungsdauer";
		public const int RestnutzungsdauerIndex = 19;
		public const string AufwandSchaeden = "AufwandSchaeden";
		public const int AufwandSchaedenIndex = 20;
		public const string KorrekturUmstaende = "KorrekturUmstaende";
		public const int KorrekturUmstaendeIndex = 21;
		public const string WertGrundBoden = "WertGrundBoden";
		public const int WertGrundBodenIndex = 22;
		public const string Marktanpassungsfaktor = "Marktanpassungsfaktor";
		public const int MarktanpassungsfaktorIndex = 23;


        #region DBConstGrundVerkehrswerte Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundMisch. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundMisch
    {

		public const string DBTableName = "GrundMisch";
		public const string DBAliasName = "GrundMisch";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string Flaeche = "Flaeche";
		public const int FlaecheIndex = 3;
		public const string GemWertGM = "GemWertGM";
		public const int GemWertGMIndex = 4;
		public const string Brw = "BRW";
		public const int BrwIndex = 5;
		public const string ErtragswertMG = "ErtragswertMG";
		public const int ErtragswertMGIndex = 6;
		public const string UeblMiete1 = "UeblMiete1";
		public const int UeblMiete1Index = 7;
		public const string BesteuJahr1 = "BesteuJahr1";
		public const int BesteuJahr1Index = 8;
		public const string BezugfertJahr1 = "BezugfertJahr1";
		public const int BezugfertJahr1Index = 9;
		public const string BebFlaeche1 = "BebFlaeche1";
		public const int BebFlaeche1Index = 10;
		public const string GemWert1 = "GemWert1";
		public const int GemWert1Index = 11;
		public const string JahreND1 = "JahreND1";
		public const int JahreND1Index = 12;
		public const string UeblMiete2 = "UeblMiete2";
		public const int UeblMiete2Index = 13;
		public const string BesteuJahr2 = "BesteuJahr2";
		public const int BesteuJahr2Index = 14;
		public const string BezugfertJahr2 = "BezugfertJahr2";
		public const int BezugfertJahr2Index = 15;
		public const string BebFlaeche2 = "BebFlaeche2";
		public const int BebFlaeche2Index = 16;
		public const string GemWert2 = "GemWert2";
		public const int GemWert2Index = 17;
		public const string JahreND2 = "JahreND2";
		public const int JahreND2Index = 18;


        #region DBConstGrundMisch Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundMietzeitraum. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundMietzeitraum
    {

		public const string DBTableName = "GrundMietzeitraum";
		public const string DBAliasName = "GrundMietzeitraum";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string IdMieteinheit = "IdMieteinheit";
		public const int IdMieteinheitIndex = 3;
		public const string IdZeitraum = "IdZeitraum";
		public const int IdZeitraumIndex = 4;
		public const string VonMonat = "VonMonat";
		public const int VonMonatIndex = 5;
		public const string VonJahr = "VonJahr";
		public const int VonJahrIndex = 6;
		public const string BisMonat = "BisMonat";
		public const int BisMonatIndex = 7;
		public const string BisJahr = "BisJahr";
		public const int BisJahrIndex = 8;
		public const string MieteEuro = "MieteEURO";
		public const int MieteEuroIndex = 9;
		public const string MieteDM = "MieteDM";
		public const int MieteDMIndex = 10;
		public const string ArtAnsatz = "ArtAnsatz";
		public const int ArtAnsatzIndex = 11;


        #region DBConstGrundMietzeitraum Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundMietEinheit. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundMietEinheit
    {

		public const string DBTableName = "GrundMietEinheit";
		public const string DBAliasName = "GrundMietEinheit";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string IdMieteinheit = "IdMieteinheit";
		public const int IdMieteinheitIndex = 3;
		public const string ArtNutzung = "ArtNutzung";
		public const int ArtNutzungIndex = 4;
		public const string IsEigengewerblich = "IsEigengewerblich";
		public const int IsEigengewerblichIndex = 5;
		public const string Wohnflaeche = "Wohnflaeche";
		public const int WohnflaecheIndex = 6;
		public const string ArtAusstattung = "ArtAusstattung";
		public const int ArtAusstattungIndex = 7;
		public const string Lage = "Lage";
		public const int LageIndex = 8;
		public const string AnzStellplaetze = "AnzStellplaetze";
		public const int AnzStellplaetzeIndex = 9;


        #region DBConstGrundMietEinheit Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundGebaeudeteile09. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundGebaeudeteile09
    {

		public const string DBTableName = "GrundGebaeudeteile09";
		public const string DBAliasName = "GrundGebaeudeteile09";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 2;
		public const string IdGgst = "IdGgst";
		public const int IdGgstIndex = 3;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 4;
		public const string IdGebaeudeteil = "IdGebaeudeteil";
		public const int IdGebaeudeteilIndex = 5;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 6;
		public const string StWert = "StWert";
		public const int StWertIndex = 7;
		public const string VkWert = "VkWert";
		public const int VkWertIndex = 8;
		public const string Waehrung = "Waehrung";
		public const int WaehrungIndex = 9;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 10;
		public const string Herstellkosten = "Herstellkosten";
		public const int HerstellkostenIndex = 11;
		public const string Teilflaeche = "Teilflaeche";
		public const int TeilflaecheIndex = 12;
		public const string Baujahr = "Baujahr";
		public const int BaujahrIndex = 13;
		public const string Bewertungsjahr = "Bewertungsjahr";
		public const int BewertungsjahrIndex = 14;
		public const string Nutzungsdauer = "Nutzungsdauer";
		public const int NutzungsdauerIndex = 15;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 16;


        #region DBConstGrundGebaeudeteile09 Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundGebaeudeteile. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundGebaeudeteile
    {

		public const string DBTableName = "GrundGebaeudeteile";
		public const string DBAliasName = "GrundGebaeudeteile";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string IdGebaeudeteil = "IdGebaeudeteil";
		public const int IdGebaeudeteilIndex = 3;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 4;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 5;
		public const string Herstellkosten = "Herstellkosten";
		public const int HerstellkostenIndex = 6;
		public const string Teilflaeche = "Teilflaeche";
		public const int TeilflaecheIndex = 7;
		public const string Baujahr = "Baujahr";
		public const int BaujahrIndex = 8;
		public const string Bewertungsjahr = "Bewertungsjahr";
		public const int BewertungsjahrIndex = 9;
		public const string Nutzungsdauer = "Nutzungsdauer";
		public const int NutzungsdauerIndex = 10;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 11;


        #region DBConstGrundGebaeudeteile Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundErtragswertLang. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundErtragswertLang
    {

		public const string DBTableName = "GrundErtragswertLang";
		public const string DBAliasName = "GrundErtragswertLang";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 2;
		public const string IdGgst = "IdGgst";
		public const int IdGgstIndex = 3;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 4;
		public const string IdErtragswert = "IdErtragswert";
		public const int IdErtragswertIndex = 5;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 6;
		public const string StWert = "StWert";
		public const int StWertIndex = 7;
		public const string VKWert = "VKWert";
		public const int VKWertIndex = 8;
		public const string Waehrung = "Waehrung";
		public const int WaehrungIndex = 9;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 10;
		public const string ArtJahresmiete = "ArtJahresmiete";
		public const int ArtJahresmieteIndex = 11;
		public const string VereinbJahresmiete = "VereinbJahresmiete";
		public const int VereinbJahresmieteIndex = 12;
		public const string UeblJahresmiete = "UeblJahresmiete";
		public const int UeblJahresmieteIndex = 13;
		public const string KostenLtGA = "KostenLtGA";
		public const int KostenLtGAIndex = 14;
		public const string IsKostenansatzPauschal = "IsKostenansatzPauschal";
		public const int IsKostenansatzPauschalIndex = 15;
		public const string BezugsfertJahr = "BezugsfertJahr";
		public const int BezugsfertJahrIndex = 16;
		public const string Bewertungsjahr = "Bewertungsjahr";
		public const int BewertungsjahrIndex = 17;
		public const string Gesamtnutzungsdauer = "Gesamtnutzungsdauer";
		public const int GesamtnutzungsdauerIndex = 18;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 19;


        #region DBConstGrundErtragswertLang Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundBrwKorr. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundBrwKorr
    {

		public const string DBTableName = "GrundBRWKorr";
		public const string DBAliasName = "GrundBRWKorr";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string ArtKorrektur = "ArtKorrektur";
		public const int ArtKorrekturIndex = 3;
		public const string KoeffBewGrST = "KoeffBewGrSt";
		public const int KoeffBewGrSTIndex = 4;
		public const string KoeffBrwGrST = "KoeffBRWGrSt";
		public const int KoeffBrwGrSTIndex = 5;
		public const string GsfzBewGrST = "GSFZBewGrSt";
		public const int GsfzBewGrSTIndex = 6;
		public const string GsfzbrwGrST = "GSFZBRWGrSt";
		public const int GsfzbrwGrSTIndex = 7;
		public const string Flaeche2 = "Flaeche2";
		public const int Flaeche2Index = 8;
		public const string Flaeche3 = "Flaeche3";
		public const int Flaeche3Index = 9;
		public const string AbwGroesse = "AbwGroesse";
		public const int AbwGroesseIndex = 10;
		public const string AbwBRW2 = "AbwBRW2";
		public const int AbwBRW2Index = 11;
		public const string AbwBRW3 = "AbwBRW3";
		public const int AbwBRW3Index = 12;
		public const string AbZU = "AbZu";
		public const int AbZUIndex = 13;


        #region DBConstGrundBrwKorr Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundBewert09. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundBewert09
    {

		public const string DBTableName = "GrundBewert09";
		public const string DBAliasName = "GrundBewert09";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 1;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 2;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 3;
		public const string ArtGrund = "ArtGrund";
		public const int ArtGrundIndex = 4;
		public const string Flaeche = "Flaeche";
		public const int FlaecheIndex = 5;
		public const string Brw = "BRW";
		public const int BrwIndex = 6;
		public const string GemWert = "GemWert";
		public const int GemWertIndex = 7;
		public const string ErbbauProzEntschaed = "ErbbauProzEntschaed";
		public const int ErbbauProzEntschaedIndex = 8;
		public const string EntstHerstellkosten = "EntstHerstellkosten";
		public const int EntstHerstellkostenIndex = 9;
		public const string ArtVergleichswert = "ArtVergleichswert";
		public const int ArtVergleichswertIndex = 10;
		public const string Vergleichskaufpreis = "Vergleichskaufpreis";
		public const int VergleichskaufpreisIndex = 11;
		public const string IsUeblicheMieteErmittelbar = "IsUeblicheMieteErmittelbar";
		public const int IsUeblicheMieteErmittelbarIndex = 12;
		public const string ZuAbVergleichGrundStKaufpreis = "ZuAbVergleichGrundStKaufpreis";
		public const int ZuAbVergleichGrundStKaufpreisIndex = 13;
		public const string ArtVergleichsfaktor = "ArtVergleichsfaktor";
		public const int ArtVergleichsfaktorIndex = 14;
		public const string VergleichsfaktorGA = "VergleichsfaktorGA";
		public const int VergleichsfaktorGAIndex = 15;
		public const string ZuAbVergleichGrundStFaktor = "ZuAbVergleichGrundStFaktor";
		public const int ZuAbVergleichGrundStFaktorIndex = 16;
		public const string ArtBezugseinheit = "ArtBezugseinheit";
		public const int ArtBezugseinheitIndex = 17;
		public const string WertBezugseinheitQM = "WertBezugseinheitQM";
		public const int WertBezugseinheitQMIndex = 18;
		public const string WertBezugseinheitJahresertrag = "WertBezugseinheitJahresertrag";
		public const int WertBezugseinheitJahresertragIndex = 19;
		public const string WertBezugseinheitAnders = "WertBezugseinheitAnders";
		public const int WertBezugseinheitAndersIndex = 20;
		public const string ArtJahresmiete = "ArtJahresmiete";
		public const int ArtJahresmieteIndex = 21;
		public const string VereinbJahresmiete = "VereinbJahresmiete";
		public const int VereinbJahresmieteIndex = 22;
		public const string UeblJahresmiete = "UeblJahresmiete";
		public const int UeblJahresmieteIndex = 23;
		public const string IsFlaecheGroesserUeblich = "IsFlaecheGroesserUeblich";
		public const int IsFlaecheGroesserUeblichIndex = 24;
		public const string TeilflaecheGroesserUeblich = "TeilflaecheGroesserUeblich";
		public const int TeilflaecheGroesserUeblichIndex = 25;
		public const string IsKostenansatzPauschal = "IsKostenansatzPauschal";
		public const int IsKostenansatzPauschalIndex = 26;
		public const string KostenLtGA = "KostenLtGA";
		public const int KostenLtGAIndex = 27;
		public const string IsZinsAnsatzPauschal = "IsZinsAnsatzPauschal";
		public const int IsZinsAnsatzPauschalIndex = 28;
		public const string ZinssatzLtGA = "ZinssatzLtGA";
		public const int ZinssatzLtGAIndex = 29;
		public const string Gesamtnutzungsdauer = "Gesamtnutzungsdauer";
		public const int GesamtnutzungsdauerIndex = 30;
		public const string IsGewerblichUeber50 = "IsGewerblichUeber50";
		public const int IsGewerblichUeber50Index = 31;
		public const string Bewertungsjahr = "Bewertungsjahr";
		public const int BewertungsjahrIndex = 32;
		public const string BezugsfertJahr = "BezugsfertJahr";
		public const int BezugsfertJahrIndex = 33;
		public const string IsNutzungEinheitlich = "IsNutzungEinheitlich";
		public const int IsNutzungEinheitlichIndex = 34;
		public const string RegelHerstellungskosten = "RegelHerstellungskosten";
		public const int RegelHerstellungskostenIndex = 35;
		public const string Bruttogrundflaeche = "Bruttogrundflaeche";
		public const int BruttogrundflaecheIndex = 36;
		public const string HerstellkostenDifferenziert = "HerstellkostenDifferenziert";
		public const int HerstellkostenDifferenziertIndex = 37;
		public const string IsWertzahlAnsatzPauschal = "IsWertzahlAnsatzPauschal";
		public const int IsWertzahlAnsatzPauschalIndex = 38;
		public const string WertzahlLtGA = "WertzahlLtGA";
		public const int WertzahlLtGAIndex = 39;
		public const string AussenDurchschnittHerstellKost = "AussenDurchschnittHerstellKost";
		public const int AussenDurchschnittHerstellKostIndex = 40;
		public const string AussenBaujahr = "AussenBaujahr";
		public const int AussenBaujahrIndex = 41;
		public const string AussenBewertungsjahr = "AussenBewertungsjahr";
		public const int AussenBewertungsjahrIndex = 42;
		public const string AussenJahreVerlaengerung = "AussenJahreVerlaengerung";
		public const int AussenJahreVerlaengerungIndex = 43;
		public const string AussenGesamtnutzungsdauer = "AussenGesamtnutzungsdauer";
		public const int AussenGesamtnutzungsdauerIndex = 44;
		public const string ArtNutzung = "ArtNutzung";
		public const int ArtNutzungIndex = 45;
		public const string JaehrlichesEntgelt = "JaehrlichesEntgelt";
		public const int JaehrlichesEntgeltIndex = 46;
		public const string RestlaufzeitErbbaurecht = "RestlaufzeitErbbaurecht";
		public const int RestlaufzeitErbbaurechtIndex = 47;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 48;
		public const string RestlaufzeitErbbau = "RestlaufzeitErbbau";
		public const int RestlaufzeitErbbauIndex = 49;
		public const string ErbbauzinsEB = "ErbbauzinsEB";
		public const int ErbbauzinsEBIndex = 50;
		public const string RestlaufzeitNutzungsrecht = "RestlaufzeitNutzungsrecht";
		public const int RestlaufzeitNutzungsrechtIndex = 51;
		public const string Stichtag = "Stichtag";
		public const int StichtagIndex = 52;
		public const string Beseitigungsverpflichtung = "Beseitigungsverpflichtung";
		public const int BeseitigungsverpflichtungIndex = 53;


        #region DBConstGrundBewert09 Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundBewert. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundBewert
    {

		public const string DBTableName = "GrundBewert";
		public const string DBAliasName = "GrundBewert";
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 0;
		public const string IsFremdgrundVorh = "IsFremdgrundVorh";
		public const int IsFremdgrundVorhIndex = 1;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 2;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 3;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 4;
		public const string ArtGrund = "ArtGrund";
		public const int ArtGrundIndex = 5;
		public const string Flaeche = "Flaeche";
		public const int FlaecheIndex = 6;
		public const string Brw = "BRW";
		public const int BrwIndex = 7;
		public const string GemWert = "GemWert";
		public const int GemWertIndex = 8;
		public const string UeblMiete = "UeblMiete";
		public const int UeblMieteIndex = 9;
		public const string ErtragswertGeb = "ErtragswertGeb";
		public const int ErtragswertGebIndex = 10;
		public const string BesteuJahr = "BesteuJahr";
		public const int BesteuJahrIndex = 11;
		public const string BezugfertJahr = "BezugfertJahr";
		public const int BezugfertJahrIndex = 12;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 13;
		public const string IsMieteErmittelbar = "IsMieteErmittelbar";
		public const int IsMieteErmittelbarIndex = 14;
		public const string IsSelbstgenutzt = "IsSelbstgenutzt";
		public const int IsSelbstgenutztIndex = 15;
		public const string IsNurWohnzwecke = "IsNurWohnzwecke";
		public const int IsNurWohnzweckeIndex = 16;
		public const string AlterwertMind = "AlterwertMind";
		public const int AlterwertMindIndex = 17;
		public const string IsNur2WG = "IsNur2Wg";
		public const int IsNur2WGIndex = 18;
		public const string IsErbaurechtVorh = "IsErbaurechtVorh";
		public const int IsErbaurechtVorhIndex = 19;
		public const string IsNurWohnZweckAnbau = "IsNurWohnZweckAnbau";
		public const int IsNurWohnZweckAnbauIndex = 20;
		public const string AwmAnbau = "AWMAnbau";
		public const int AwmAnbauIndex = 21;
		public const string MietzinsFG = "MietzinsFG";
		public const int MietzinsFGIndex = 22;
		public const string Mietzins = "Mietzins";
		public const int MietzinsIndex = 23;
		public const string ErtragswertUnfert = "ErtragswertUnfert";
		public const int ErtragswertUnfertIndex = 24;
		public const string EntstandeneHkug = "EntstandeneHKUG";
		public const int EntstandeneHkugIndex = 25;
		public const string GesamteHkug = "GesamteHKUG";
		public const int GesamteHkugIndex = 26;
		public const string ErbbauzinsEB = "ErbbauzinsEB";
		public const int ErbbauzinsEBIndex = 27;
		public const string ErbbauzinsE = "ErbbauzinsE";
		public const int ErbbauzinsEIndex = 28;
		public const string UeblMieteUnfertGeb = "UeblMieteUnfertGeb";
		public const int UeblMieteUnfertGebIndex = 29;
		public const string ErtragswertUnfertGeb = "ErtragswertUnfertGeb";
		public const int ErtragswertUnfertGebIndex = 30;
		public const string IsMieteErmittelbarUnfertGeb = "IsMieteErmittelbarUnfertGeb";
		public const int IsMieteErmittelbarUnfertGebIndex = 31;
		public const string IsNurWohnzweckUnfertGeb = "IsNurWohnzweckUnfertGeb";
		public const int IsNurWohnzweckUnfertGebIndex = 32;
		public const string IsUnfertGebVorhanden = "IsUnfertGebVorhanden";
		public const int IsUnfertGebVorhandenIndex = 33;
		public const string UeblMieteAnbau = "UeblMieteAnbau";
		public const int UeblMieteAnbauIndex = 34;
		public const string HKBisBesteuerung = "HKBisBesteuerung";
		public const int HKBisBesteuerungIndex = 35;
		public const string HKGesamtAnbau = "HKGesamtAnbau";
		public const int HKGesamtAnbauIndex = 36;
		public const string JahrAnbau = "JahrAnbau";
		public const int JahrAnbauIndex = 37;
		public const string IsAltwertMindAnbau = "IsAltwertMindAnbau";
		public const int IsAltwertMindAnbauIndex = 38;
		public const string Stichtag = "Stichtag";
		public const int StichtagIndex = 39;
		public const string ArtErbbauRestzeit = "ArtErbbauRestzeit";
		public const int ArtErbbauRestzeitIndex = 40;
		public const string ErbbauProzEntschaed = "ErbbauProzEntschaed";
		public const int ErbbauProzEntschaedIndex = 41;


        #region DBConstGrundBewert Members

        #endregion
    }

    /// <summary version="2.2">
    ///  Generated Constantsclass for the logical DB-Table GrundAussenanlagen. 
    ///  The manual modification of this file can cause different runtime behavior
    /// </summary>	
    [GeneratedCode("SOLVERIA Cockpit","2.2")]
    public sealed class DBConstGrundAussenanlagen
    {

		public const string DBTableName = "GrundAussenanlagen";
		public const string DBAliasName = "GrundAussenanlagen";
		public const string IdRecSet = "IdRecSet";
		public const int IdRecSetIndex = 0;
		public const string IdMandant = "IdMandant";
		public const int IdMandantIndex = 1;
		public const string IdVermoegen = "IdVermoegen";
		public const int IdVermoegenIndex = 2;
		public const string IdGgst = "IdGgst";
		public const int IdGgstIndex = 3;
		public const string IdBewert = "IdBewert";
		public const int IdBewertIndex = 4;
		public const string IdAussenanlage = "IdAussenanlage";
		public const int IdAussenanlageIndex = 5;
		public const string Bezeich = "Bezeich";
		public const int BezeichIndex = 6;
		public const string StWert = "StWert";
		public const int StWertIndex = 7;
		public const string VkWert = "VkWert";
		public const int VkWertIndex = 8;
		public const string Waehrung = "Waehrung";
		public const int WaehrungIndex = 9;
		public const string DatAenderung = "DatAenderung";
		public const int DatAenderungIndex = 10;
		public const string Regelherstellungskosten = "Regelherstellungskosten";
		public const int RegelherstellungskostenIndex = 11;
		public const string Flaeche = "Flaeche";
		public const int FlaecheIndex = 12;
		public const string Baujahr = "Baujahr";
		public const int BaujahrIndex = 13;
		public const string Bewertungsjahr = "Bewertungsjahr";
		public const int BewertungsjahrIndex = 14;
		public const string Nutzungsdauer = "Nutzungsdauer";
		public const int NutzungsdauerIndex = 15;
		public const string JahreVerlaengerung = "JahreVerlaengerung";
		public const int JahreVerlaengerungIndex = 16;


        #region DBConstGrundAussenanlagen Members

        #endregion
    }

}
