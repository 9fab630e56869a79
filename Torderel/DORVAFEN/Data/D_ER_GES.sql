-- Table schema of the program's database <DataPath>\D_ER_GES.MDF (schema TORDEREL), for SQLite.
-- One table per data object (Torderel/DORVAFEN/Data, [DbInfo]); columns in the order of the data
-- object's properties, named as the DBConst* classes name them (Torderel/DORVAFEN/Data); a column is
-- NOT NULL where the data object reads it with Getter, with DEFAULT 0 where no write path of the data
-- managers fills it (an insert names only the values the data object holds). The data adapter runs the
-- data access classes' procedures on these tables (see SPInfoProvider.Init.cs); the direct SQL of the data
-- managers names them too.
-- Make a data folder: sqlite3 <folder>/D_ER_GES.MDF < D_ER_GES.sql

CREATE TABLE [Ablage] (
  [IdAblage] int NOT NULL,
  [ArtAblage] int NOT NULL,
  [Notiz] nvarchar(4000),
  [DatAenderung] datetime NOT NULL,
  [ProgVersion] nvarchar(4000),
  [Bezeichnung] nvarchar(4000),
  [IdBeratungsanlassIntern] int NOT NULL
);

CREATE TABLE [AnfangVM] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Notiz] nvarchar(4000)
);

CREATE TABLE [AntKapGBetrieb] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBewert] int NOT NULL,
  [IsMitEinfluss] smallint NOT NULL,
  [Nennwert] decimal(19,4),
  [Bilanzwert] decimal(19,4)
);

CREATE TABLE [AntKapGNN] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [NennWert] decimal(19,4),
  [Abfindung] decimal(19,4),
  [IdBewert] int,
  [IsAusland] smallint,
  [IsMitEinfluss] smallint,
  [IsBeguenstNach13a] smallint,
  [IsInland_P121] smallint,
  [IsVerwaltVermGr50Proz] smallint NOT NULL,
  [JungesVerwaltVerm] decimal(19,4),
  [GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen] smallint NOT NULL DEFAULT 0,
  [VorwegabschlagAufDasBegVerm30Proz] decimal(19,4),
  [IsHandeingabe] smallint NOT NULL DEFAULT 0,
  [IdBegUnternehmensvermoegen] int,
  [BerBegUnternehmensvermoegen] decimal(19,4),
  [HandBegUnternehmensvermoegen] decimal(19,4),
  [Ber20ProzGrenze] decimal(19,4),
  [Hand20ProzGrenze] decimal(19,4),
  [Ber90ProzGrenze] decimal(19,4),
  [Hand90ProzGrenze] decimal(19,4)
);

CREATE TABLE [AntKapGNotiert] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IsMitEinfluss] smallint,
  [IsBewertBewG] smallint,
  [Anzahl] decimal(19,4),
  [NennWert] decimal(19,4),
  [PaketZuschlProz] decimal(19,4),
  [IsBeguenstNach13a] smallint,
  [IsAusland] smallint,
  [IsInland_P121] smallint,
  [IsVerwaltVermGr50Proz] smallint NOT NULL DEFAULT 0,
  [JungesVerwaltVerm] decimal(19,4),
  [GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen] smallint NOT NULL DEFAULT 0,
  [VorwegabschlagAufDasBegVerm30Proz] decimal(19,4),
  [IsHandeingabe] smallint NOT NULL DEFAULT 0,
  [IdBegUnternehmensvermoegen] int,
  [BerBegUnternehmensvermoegen] decimal(19,4),
  [HandBegUnternehmensvermoegen] decimal(19,4),
  [Ber20ProzGrenze] decimal(19,4),
  [Hand20ProzGrenze] decimal(19,4),
  [Ber90ProzGrenze] decimal(19,4),
  [Hand90ProzGrenze] decimal(19,4)
);

CREATE TABLE [Auflagen] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBelast] int,
  [IdBerecht] int,
  [Jahreswert] decimal(19,4),
  [Notiz] nvarchar(4000),
  [IdBewert] int,
  [IdBerecht2] int,
  [KapWertBerecht1] decimal(19,4),
  [KapWertBerecht2] decimal(19,4),
  [MitunternehmerNB1] smallint,
  [MitunternehmerNB2] smallint,
  [MitunternehmerAE] smallint,
  [WertAnteil] decimal(19,4),
  [IsVerwaltVermGr50Proz] smallint NOT NULL DEFAULT 0,
  [JungesVerwaltVerm] decimal(19,4)
);

CREATE TABLE [BegUnternehmensvermoegen] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBegUnternehmensvermoegen] int NOT NULL,
  [ArtGgst] smallint NOT NULL,
  [Eingaben] nvarchar(4000),
  [DatAenderung] nvarchar(4000),
  [Version] nvarchar(4000)
);

CREATE TABLE [Beratungsanlass] (
  [IdBeratungsanlassIntern] int NOT NULL,
  [IdBeratungsanlass] bigint NOT NULL,
  [FallBezeichnung] nvarchar(4000),
  [AngelegtAm] datetime NOT NULL,
  [BeratungsanlassStatus] nvarchar(4000),
  [IdMitarbeiter] int,
  [LetzterBearbeiter] nvarchar(4000),
  [IdMandantLeistungen] int NOT NULL,
  [IdEigentuemer] int NOT NULL,
  [DatAenderung] datetime,
  [IdMandant] int NOT NULL,
  [ErzeugtVon] smallint,
  [previousZMSD] int
);

CREATE TABLE [Betrieb] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBewert] int,
  [IsAusland] smallint,
  [IsDBABefreit] smallint,
  [IsInland_P121] smallint,
  [Strasse] nvarchar(4000),
  [Abfindung] decimal(19,4),
  [PLZ] nvarchar(4000),
  [Ort] nvarchar(4000),
  [FinanzAmt] nvarchar(4000),
  [SteuerNr] nvarchar(4000),
  [ArtGesellschaftsForm] smallint,
  [IsVerwaltVermGr50Proz] smallint NOT NULL,
  [JungesVerwaltVerm] decimal(19,4),
  [IsBeguenstNach13a] smallint,
  [GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen] smallint NOT NULL DEFAULT 0,
  [VorwegabschlagAufDasBegVerm30Proz] decimal(19,4),
  [IsHandeingabe] smallint NOT NULL DEFAULT 0,
  [IdBegUnternehmensvermoegen] int,
  [BerBegUnternehmensvermoegen] decimal(19,4),
  [HandBegUnternehmensvermoegen] decimal(19,4),
  [Ber20ProzGrenze] decimal(19,4),
  [Hand20ProzGrenze] decimal(19,4),
  [Ber90ProzGrenze] decimal(19,4),
  [Hand90ProzGrenze] decimal(19,4),
  [DavonImGesamthandsvermoegen] decimal(19,4)
);

CREATE TABLE [BW09AllgUndAufteilung] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [ArtUnternehmen] smallint NOT NULL DEFAULT 0,
  [ArtBewertungsVerfahren] smallint NOT NULL,
  [StammNennKapital] decimal(19,4),
  [Zaehler] smallint,
  [Nenner] smallint NOT NULL,
  [ProzNennkapBeantragt] decimal(19,4),
  [Paketzuschlag] decimal(19,4),
  [ErtragswertDirekt] decimal(19,4),
  [KapitalkontenSteuerbilanz] decimal(19,4),
  [KapitalkontoDesGesell] decimal(19,4),
  [SaldoSonderBilanzDesGesell] decimal(19,4),
  [NennkapitalEingezahlt] decimal(19,4),
  [Stichtag] nvarchar(4000),
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [BW09ErtragswertJahresdaten] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdJahresIndex] smallint NOT NULL,
  [Wirtschaftsjahr] smallint,
  [Ausgangswert] int,
  [Sonderabschreibungen] int,
  [Bewertungsabschlag] int,
  [ZufuhrRuecklagen] int,
  [Absetzungen] int,
  [EinmalVerlustAufwand] int,
  [InvestZulage] int,
  [ErtragssteuerAufwand] int,
  [AufwandNichtNotwGrundVerm] int,
  [AufwandNichtNotwSonst] int,
  [AufwandJungesVerm] int,
  [VerlusteBeteiligung] int,
  [AufloesungRuecklagen] int,
  [Teilwertzuschreibung] int,
  [EinmalVeraeussGewinn] int,
  [AusserordErtrag] int,
  [EnthalteneInvestZulage] int,
  [ErstattungErtragsteuer] int,
  [ErtragNichtNotwGrundVerm] int,
  [ErtragNichtNotwSonst] int,
  [ErtragBeteiligung] int,
  [Unternehmerlohn] int,
  [ErtragJungesVerm] int,
  [SonstigeVermMindErhoeh] int,
  [Gewichtfaktor] smallint
);

CREATE TABLE [BW09Ertragswertverfahren] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IndexJahreswerte1] int,
  [IndexJahreswerte2] int,
  [IndesJahreswerte2] int,
  [Basiszins] decimal(19,4),
  [BasiszinsZuschlag] decimal(19,4),
  [KapZinssatz] decimal(19,4),
  [WertBeteiligungen] int,
  [WertNichtNotwGrundVerm] int,
  [SchuldenNichtNotwGrundVerm] int,
  [WertNichtNotwSonst] int,
  [SchuldenNichtNotwSonst] int,
  [WertJungesGrundVerm] int,
  [SchuldenJungesGrundVerm] int,
  [WertJungesVerm] int,
  [SchuldenJungesVerm] int,
  [SubstanzMindestWert] int
);

CREATE TABLE [Diskont] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Ausgabewert] decimal(19,4) NOT NULL,
  [Stichtag] nvarchar(4000),
  [Rendite] decimal(19,4) NOT NULL,
  [ArtWertpapier] smallint NOT NULL,
  [AnzJahre] smallint,
  [AnzMonate] smallint,
  [AnzTage] smallint
);

CREATE TABLE [EdelMtSt] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [Ehen] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdEhe] int NOT NULL,
  [IdZugewinnEF] bigint NOT NULL,
  [IdGatte1] int NOT NULL,
  [IdGatte2] int NOT NULL,
  [Familienstand] int NOT NULL,
  [Gueterstand] int NOT NULL,
  [GueltigAb] datetime NOT NULL,
  [GueltigBis] datetime
);

CREATE TABLE [Einstellungen] (
  [IdEinstellungen] int NOT NULL,
  [UserGUID] nvarchar(4000),
  [EinstellungenXML] nvarchar(4000),
  [EinstellungenString] nvarchar(4000),
  [EinstellungenVersion] nvarchar(4000)
);

CREATE TABLE [EinstellungenGlobal] (
  [IdEinstellungenGlobal] int NOT NULL,
  [Art] nvarchar(4000),
  [Wert] nvarchar(4000)
);

CREATE TABLE [ErbBesAufwend] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [VKWert] decimal(19,4) NOT NULL DEFAULT 0,
  [StWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [ErbfallKosten] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtKosten] smallint
);

CREATE TABLE [ErbGemAnteile] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdErbenGem] int NOT NULL,
  [AnteilZaehler] smallint,
  [AnteilNenner] smallint
);

CREATE TABLE [ErbSonstErwerb] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [IdGgst] int NOT NULL,
  [Waehrung] smallint NOT NULL,
  [Bezeich] nvarchar(4000),
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [ErbStDetail] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdErwerber] int NOT NULL,
  [ErbteilDirekt] decimal(19,4),
  [Vermoeg13a] decimal(19,4),
  [Freibetrag13a] decimal(19,4),
  [AndGgstBefreit] decimal(19,4),
  [AuslErbSt] decimal(19,4),
  [HausratBefreit] decimal(19,4),
  [Freibetr13Abs1_2ff] decimal(19,4),
  [ProgressionP19] decimal(19,4),
  [IsFB13aVerzichtLuF] smallint NOT NULL,
  [IsFB13aVerzichtKapges] smallint NOT NULL,
  [UebertragTA13ab] decimal(19,4),
  [ErhaltTA13ab] decimal(19,4),
  [UebertragTA13c] decimal(19,4),
  [ErhaltTA13c] decimal(19,4),
  [AntragVerschonung100] smallint NOT NULL,
  [AntragVerschonungGrosserwerb13c] smallint NOT NULL,
  [AntragVerschonungGrosserwerb28a] smallint NOT NULL,
  [WertDesDemErwerberGehoerendenVerm] decimal(19,4),
  [AntragNach28] smallint NOT NULL,
  [DavonAufBegVermEntfallendeSteuer] decimal(19,4)
);

CREATE TABLE [Forderung] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Schuldner] nvarchar(4000),
  [RestZinsen] decimal(19,4),
  [IdBewert] int,
  [ArtForderung] smallint,
  [IsInland_P121] smallint
);

CREATE TABLE [Grund] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBewert] int,
  [IsAusland] smallint,
  [Strasse] nvarchar(4000),
  [PLZ] nvarchar(4000),
  [Ort] nvarchar(4000),
  [AnteilZaehler] int,
  [AnteilNenner] int,
  [FinanzAmt] nvarchar(4000),
  [SteuerNr] nvarchar(4000),
  [GrundBuch] nvarchar(4000),
  [IsLuFGrund] smallint,
  [ProzSteuerbefreit] nvarchar(4000),
  [IsDBABefreit] smallint,
  [IdKopierQuelle] int,
  [davonWohnVermietetSW] decimal(19,4),
  [davonBVSW] decimal(19,4),
  [davonUebrigesSW] decimal(19,4),
  [davonBVVW] decimal(19,4)
);

CREATE TABLE [GrundAussenanlagen] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdGgst] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdAussenanlage] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VkWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Regelherstellungskosten] int,
  [Flaeche] int,
  [Baujahr] smallint,
  [Bewertungsjahr] smallint,
  [Nutzungsdauer] smallint,
  [JahreVerlaengerung] smallint
);

CREATE TABLE [GrundBewert] (
  [IdMandant] int NOT NULL,
  [IsFremdgrundVorh] smallint,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtGrund] smallint NOT NULL,
  [Flaeche] int NOT NULL,
  [BRW] decimal(19,4),
  [GemWert] int,
  [UeblMiete] int,
  [ErtragswertGeb] decimal(19,4),
  [BesteuJahr] smallint,
  [BezugfertJahr] smallint,
  [JahreVerlaengerung] smallint,
  [IsMieteErmittelbar] smallint,
  [IsSelbstgenutzt] smallint,
  [IsNurWohnzwecke] smallint,
  [AlterwertMind] decimal(19,4),
  [IsNur2Wg] smallint,
  [IsErbaurechtVorh] smallint,
  [IsNurWohnZweckAnbau] smallint,
  [AWMAnbau] decimal(19,4),
  [MietzinsFG] int,
  [Mietzins] int,
  [ErtragswertUnfert] decimal(19,4),
  [EntstandeneHKUG] int,
  [GesamteHKUG] int,
  [ErbbauzinsEB] int,
  [ErbbauzinsE] int,
  [UeblMieteUnfertGeb] int,
  [ErtragswertUnfertGeb] decimal(19,4),
  [IsMieteErmittelbarUnfertGeb] smallint,
  [IsNurWohnzweckUnfertGeb] smallint,
  [IsUnfertGebVorhanden] smallint,
  [UeblMieteAnbau] int,
  [HKBisBesteuerung] int,
  [HKGesamtAnbau] int,
  [JahrAnbau] smallint,
  [IsAltwertMindAnbau] smallint,
  [Stichtag] nvarchar(4000),
  [ArtErbbauRestzeit] smallint,
  [ErbbauProzEntschaed] smallint
);

CREATE TABLE [GrundBewert09] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtGrund] smallint,
  [Flaeche] int,
  [BRW] decimal(19,4),
  [GemWert] int,
  [ErbbauProzEntschaed] smallint,
  [EntstHerstellkosten] int,
  [ArtVergleichswert] smallint,
  [Vergleichskaufpreis] int,
  [IsUeblicheMieteErmittelbar] smallint,
  [ZuAbVergleichGrundStKaufpreis] decimal(19,4),
  [ArtVergleichsfaktor] smallint,
  [VergleichsfaktorGA] decimal(19,4),
  [ZuAbVergleichGrundStFaktor] decimal(19,4),
  [ArtBezugseinheit] smallint,
  [WertBezugseinheitQM] int,
  [WertBezugseinheitJahresertrag] int,
  [WertBezugseinheitAnders] int,
  [ArtJahresmiete] smallint,
  [VereinbJahresmiete] int,
  [UeblJahresmiete] int,
  [IsFlaecheGroesserUeblich] smallint,
  [TeilflaecheGroesserUeblich] int,
  [IsKostenansatzPauschal] smallint,
  [KostenLtGA] decimal(19,4),
  [IsZinsAnsatzPauschal] smallint,
  [ZinssatzLtGA] decimal(19,4),
  [Gesamtnutzungsdauer] int,
  [IsGewerblichUeber50] smallint,
  [Bewertungsjahr] smallint,
  [BezugsfertJahr] smallint,
  [IsNutzungEinheitlich] smallint,
  [RegelHerstellungskosten] int,
  [Bruttogrundflaeche] decimal(19,4),
  [HerstellkostenDifferenziert] int,
  [IsWertzahlAnsatzPauschal] smallint,
  [WertzahlLtGA] decimal(19,4),
  [AussenDurchschnittHerstellKost] int,
  [AussenBaujahr] smallint,
  [AussenBewertungsjahr] smallint,
  [AussenJahreVerlaengerung] smallint,
  [AussenGesamtnutzungsdauer] int,
  [ArtNutzung] smallint,
  [JaehrlichesEntgelt] int,
  [RestlaufzeitErbbaurecht] int,
  [JahreVerlaengerung] smallint,
  [RestlaufzeitErbbau] smallint,
  [ErbbauzinsEB] int,
  [RestlaufzeitNutzungsrecht] int,
  [Stichtag] nvarchar(4000),
  [Beseitigungsverpflichtung] smallint
);

CREATE TABLE [GrundBRWKorr] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [ArtKorrektur] smallint NOT NULL,
  [KoeffBewGrSt] decimal(19,4),
  [KoeffBRWGrSt] decimal(19,4),
  [GSFZBewGrSt] decimal(19,4),
  [GSFZBRWGrSt] decimal(19,4),
  [Flaeche2] int,
  [Flaeche3] int,
  [AbwGroesse] decimal(19,4),
  [AbwBRW2] decimal(19,4),
  [AbwBRW3] decimal(19,4),
  [AbZu] decimal(19,4)
);

CREATE TABLE [GrundErtragswertLang] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdGgst] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdErtragswert] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtJahresmiete] smallint,
  [VereinbJahresmiete] int,
  [UeblJahresmiete] int,
  [KostenLtGA] decimal(19,4),
  [IsKostenansatzPauschal] smallint,
  [BezugsfertJahr] smallint,
  [Bewertungsjahr] smallint,
  [Gesamtnutzungsdauer] int,
  [JahreVerlaengerung] smallint
);

CREATE TABLE [GrundGebaeudeteile] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdGebaeudeteil] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Bezeich] nvarchar(4000),
  [Herstellkosten] int,
  [Teilflaeche] decimal(19,4),
  [Baujahr] smallint,
  [Bewertungsjahr] smallint,
  [Nutzungsdauer] smallint,
  [JahreVerlaengerung] smallint
);

CREATE TABLE [GrundGebaeudeteile09] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdGgst] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdGebaeudeteil] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VkWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Herstellkosten] int,
  [Teilflaeche] decimal(19,4),
  [Baujahr] smallint,
  [Bewertungsjahr] smallint,
  [Nutzungsdauer] smallint,
  [JahreVerlaengerung] smallint
);

CREATE TABLE [GrundMietEinheit] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdMieteinheit] int NOT NULL,
  [ArtNutzung] smallint NOT NULL,
  [IsEigengewerblich] smallint,
  [Wohnflaeche] int NOT NULL,
  [ArtAusstattung] smallint,
  [Lage] nvarchar(4000),
  [AnzStellplaetze] int
);

CREATE TABLE [GrundMietzeitraum] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [IdMieteinheit] int NOT NULL,
  [IdZeitraum] int NOT NULL,
  [VonMonat] smallint NOT NULL,
  [VonJahr] smallint NOT NULL,
  [BisMonat] smallint NOT NULL,
  [BisJahr] smallint NOT NULL,
  [MieteEURO] int,
  [MieteDM] int,
  [ArtAnsatz] smallint NOT NULL
);

CREATE TABLE [GrundMisch] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [Flaeche] int NOT NULL,
  [GemWertGM] int,
  [BRW] decimal(19,4),
  [ErtragswertMG] decimal(19,4),
  [UeblMiete1] int,
  [BesteuJahr1] smallint,
  [BezugfertJahr1] smallint,
  [BebFlaeche1] int,
  [GemWert1] int,
  [JahreND1] smallint,
  [UeblMiete2] int,
  [BesteuJahr2] smallint,
  [BezugfertJahr2] smallint,
  [BebFlaeche2] int,
  [GemWert2] int,
  [JahreND2] smallint
);

CREATE TABLE [GrundVerkehrswerte] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtObjekt] smallint NOT NULL,
  [ArtObjektTyp] smallint NOT NULL,
  [ArtAusstattung] smallint NOT NULL,
  [Bruttogrundflaeche] int NOT NULL,
  [Baunebenkosten] int,
  [NormalHK] decimal(19,4) NOT NULL,
  [KorrekturRegional] decimal(19,4),
  [AnpassungOrtsgroesse] decimal(19,4),
  [KorrekturWohnungsgr] decimal(19,4),
  [Baupreisindex] decimal(19,4),
  [HSKGaragen] int,
  [HSKBetrEinricht] int,
  [HSKAussenanlagen] int,
  [IsRoss] smallint NOT NULL,
  [Gesamtnutzungsdauer] smallint NOT NULL,
  [Restnutzungsdauer] smallint NOT NULL,
  [AufwandSchaeden] int,
  [KorrekturUmstaende] int,
  [WertGrundBoden] int,
  [Marktanpassungsfaktor] smallint NOT NULL
);

CREATE TABLE [GrundZuUnternehmen] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdGrund] int NOT NULL,
  [ArtGgst] int NOT NULL,
  [IdGgst] int NOT NULL,
  [ArtZuordnung] smallint NOT NULL
);

CREATE TABLE [Hausrat] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Waehrung] smallint NOT NULL
);

CREATE TABLE [HinzuRech] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Datum] nvarchar(4000),
  [PreisIndex] decimal(19,4),
  [Notiz] nvarchar(4000)
);

CREATE TABLE [KapWertBewert] (
  [IdVermoegen] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdBewert] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [ArtKapitalisierung] smallint NOT NULL,
  [Jahreswert] decimal(19,4) NOT NULL,
  [VervielFaelt] decimal(19,4),
  [IsEinePerson] smallint NOT NULL,
  [AnteilProz] decimal(19,4),
  [AnteilPers] decimal(19,4),
  [Jahre] smallint,
  [Monate] smallint,
  [AufschubJahre] smallint,
  [AufschubMonate] smallint,
  [LaufzeitJahre] smallint,
  [LaufzeitMonate] smallint,
  [Rente] decimal(19,4),
  [Stichtag] nvarchar(4000),
  [IdPerson1] int NOT NULL,
  [IdPerson2] int NOT NULL,
  [Steuerwert] decimal(19,4),
  [DatAenderung] nvarchar(4000),
  [IsBegrJahreswert] smallint
);

CREATE TABLE [LandForst] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IsAusland] smallint,
  [IsDBABefreit] smallint,
  [WohnWert] decimal(19,4),
  [NichtLuFTeile] decimal(19,4),
  [Strasse] nvarchar(4000),
  [PLZ] nvarchar(4000),
  [Ort] nvarchar(4000),
  [GrundBuch] nvarchar(4000),
  [AnteilZaehler] int,
  [AnteilNenner] int,
  [Finanzamt] nvarchar(4000),
  [SteuerNr] nvarchar(4000),
  [IsVerwaltVermGr50Proz] smallint NOT NULL,
  [JungesVerwaltVerm] decimal(19,4),
  [IsEngeVerbindung] smallint NOT NULL,
  [IsBeguenstNach13a] smallint,
  [GesellschaftsvertragSatzungEnthaeltBesondereBestimmungen] smallint NOT NULL DEFAULT 0,
  [VorwegabschlagAufDasBegVerm30Proz] decimal(19,4),
  [IsHandeingabe] smallint NOT NULL DEFAULT 0,
  [IdBegUnternehmensvermoegen] int,
  [BerBegUnternehmensvermoegen] decimal(19,4),
  [HandBegUnternehmensvermoegen] decimal(19,4),
  [Ber20ProzGrenze] decimal(19,4),
  [Hand20ProzGrenze] decimal(19,4),
  [Ber90ProzGrenze] decimal(19,4),
  [Hand90ProzGrenze] decimal(19,4),
  [ArtGesellschaftsForm] smallint,
  [DavonImGesamthandsvermoegen] decimal(19,4)
);

CREATE TABLE [Lasten] (
  [VKWert] decimal(19,4) NOT NULL,
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBewert] int,
  [IdBelast] int,
  [Jahreswert] decimal(19,4),
  [Notiz] nvarchar(4000)
);

CREATE TABLE [Mandant] (
  [IdMandant] int NOT NULL,
  [BearbStatus] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [GebDatum] nvarchar(4000),
  [Name] nvarchar(4000),
  [Vorname] nvarchar(4000)
);

CREATE TABLE [MandantLeistungen] (
  [IdMandantLeistungen] int NOT NULL,
  [MandantZentral] int,
  [SddMandantGUID] uniqueidentifier,
  [ProgNummer] int NOT NULL,
  [Beraternummer] int,
  [Mandantennummer] int,
  [DAPLeistungGUID] uniqueidentifier,
  [IdMandantIntern] int NOT NULL
);

CREATE TABLE [MandantVerwaltInfo] (
  [IdMandant] int NOT NULL,
  [IsZugeordnet] smallint NOT NULL,
  [IsIgnorieren] smallint NOT NULL,
  [DatAenderung] datetime NOT NULL,
  [MandantZentral] int,
  [LUEMandantennummer] int,
  [MandantGuidZentral] uniqueidentifier,
  [LUEBeraternummer] int,
  [Mitarbeitername] nvarchar(4000),
  [IdMandantVor80] int
);

CREATE TABLE [MehrfacheErwerbe] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [VermAktuell] decimal(19,4),
  [SchuldenAktuell] decimal(19,4),
  [VermErsterwerb] decimal(19,4),
  [SchuldenErsterwerb] decimal(19,4),
  [SteuerErsterwerb] decimal(19,4),
  [DatumErsterwerb] nvarchar(4000),
  [DavonBegVerm] decimal(19,4)
);

CREATE TABLE [MetaDDSFelder] (
  [IdTabelle] int NOT NULL,
  [FeldName] nvarchar(4000)
);

CREATE TABLE [MetaTabs] (
  [IdTabelle] smallint NOT NULL,
  [BezTabelle] nvarchar(4000),
  [ArtDDS] smallint NOT NULL,
  [ArtKontext] smallint,
  [IsVM] smallint NOT NULL
);

CREATE TABLE [MittGrundSch] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtZuwendung] smallint,
  [Grundbesitzwert] decimal(19,4),
  [GesamtpreisKosten] decimal(19,4),
  [ZuwendungSteuerwert] decimal(19,4),
  [ZuwendungVerkehrswert] decimal(19,4),
  [SchUmbau] decimal(19,4),
  [SchHerstKosten] decimal(19,4),
  [SchKaufPreis] decimal(19,4),
  [WertVorUmbau] decimal(19,4),
  [IdBewert] int,
  [IdBewertVorUmbau] int,
  [Strasse] nvarchar(4000),
  [PLZ] nvarchar(4000),
  [Ort] nvarchar(4000),
  [Grundbuch] nvarchar(4000),
  [SteuerNr] nvarchar(4000),
  [FinanzAmt] nvarchar(4000)
);

CREATE TABLE [Notizen] (
  [IdMandant] int NOT NULL,
  [IdPlanfall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdPerson] int NOT NULL,
  [ArtGgst] int NOT NULL,
  [IdGgst] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [Notiz] nvarchar(4000)
);

CREATE TABLE [PersAnkerBezieh] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdPerson] int NOT NULL,
  [ArtBeziehung] smallint NOT NULL,
  [GesQuoteZaehler] int NOT NULL,
  [GesQuoteNenner] int NOT NULL,
  [PflichtQuZaehler] int NOT NULL,
  [PflichtQuNenner] int,
  [WunschQuZaehler] int,
  [WunschQuNenner] int,
  [ArtBeziehungLang] smallint NOT NULL,
  [IsAusschlagung] smallint NOT NULL,
  [IsBeschwert] smallint NOT NULL,
  [ArtVerzicht] smallint NOT NULL,
  [IsPflichtteilsverzicht] smallint NOT NULL,
  [ErbverzichtZaehler] int,
  [ErbverzichtNenner] int,
  [IdAnkerPerson] int
);

CREATE TABLE [PersonEigensch] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdPerson] int NOT NULL,
  [ArtFamilienStand] smallint NOT NULL,
  [FamStandAb] nvarchar(4000),
  [ArtGueterstand] smallint,
  [GueterstandAb] nvarchar(4000),
  [IsLebend] smallint NOT NULL,
  [IsInlaender] smallint NOT NULL
);

CREATE TABLE [Personen] (
  [IdMandant] int NOT NULL,
  [IdThePerson] int NOT NULL,
  [Name] nvarchar(4000),
  [Vorname] nvarchar(4000),
  [GebDatum] nvarchar(4000),
  [IsMaennlich] smallint NOT NULL,
  [SDDGUID] uniqueidentifier,
  [SDDAbgleichdatum] datetime
);

CREATE TABLE [PersonenBeziehungen] (
  [IdMandant] int NOT NULL,
  [IdPlanfall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdPerson] int NOT NULL,
  [IdVater] int NOT NULL,
  [IdMutter] int NOT NULL,
  [IdEhegatte] int NOT NULL
);

CREATE TABLE [PflichtteileBeanspr] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL DEFAULT 0,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdBeguenst] int
);

CREATE TABLE [PlanFall] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IsAusgangslage] smallint NOT NULL,
  [IdAusgLage] int NOT NULL,
  [IdAnkerPerson] int NOT NULL,
  [Stichtag] nvarchar(4000),
  [Rechtsstand] smallint NOT NULL,
  [Bezeich] nvarchar(4000),
  [BearbStatus] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Notizen] nvarchar(4000)
);

CREATE TABLE [Rechte] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IsInland_P121] smallint
);

CREATE TABLE [ReinwertDetail] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsFreiBetr13aBeansprucht] smallint NOT NULL
);

CREATE TABLE [SchenkDetails] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdErwerber] int NOT NULL,
  [IsUebernahmeSteuer] smallint NOT NULL,
  [IsAnspruchnameFB] smallint NOT NULL,
  [UebertragDritte] decimal(19,4),
  [FB13] decimal(19,4),
  [FB13a] decimal(19,4),
  [Progression] decimal(19,4),
  [AuslSchenkSt] decimal(19,4),
  [JahreswertNutz] decimal(19,4),
  [VvJahreswert] decimal(19,4),
  [StPflichtErwerb] decimal(19,4),
  [UebertragDritte13c] decimal(19,4),
  [AntragVerschonung100] smallint NOT NULL,
  [AntragVerschonungGrosserwerb13c] smallint NOT NULL,
  [AntragVerschonungGrosserwerb28a] smallint NOT NULL,
  [AbgeschmolzenerVerschonungsabschlag13c] decimal(19,4),
  [WertDesDemErwerberGehoerendemVerm] decimal(19,4),
  [DavonAufBegVermEntfallendeSteuer] decimal(19,4)
);

CREATE TABLE [SchGegenleiVerbind] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Glaeubiger] nvarchar(4000),
  [IdBerecht] int
);

CREATE TABLE [SchKostGeb] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IsUebernahmeKosten] smallint,
  [IsStbKosten] smallint
);

CREATE TABLE [Schnellrechner] (
  [IdAblage] int NOT NULL,
  [MDTNummer] int,
  [MDTVorname] nvarchar(4000),
  [MDTNachname] nvarchar(4000),
  [Kalenderjahr] smallint,
  [Eingabewerte] nvarchar(4000),
  [ArtBerechnung] nvarchar(4000),
  [BerechnungenStatus] nvarchar(4000),
  [BerechnungsVersion] nvarchar(4000)
);

CREATE TABLE [SchNiessbrauch] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Jahreswert] decimal(19,4),
  [Vervielfaeltiger] decimal(19,4),
  [IdBeguenst] int,
  [IdBewert] int NOT NULL DEFAULT 0,
  [IdBerecht2] int,
  [KapWertBerecht1] decimal(19,4),
  [KapWertBerecht2] decimal(19,4),
  [ArtBelastGgst] int NOT NULL,
  [MitunternehmerNB1] smallint,
  [MitunternehmerNB2] smallint,
  [MitunternehmerAE] smallint,
  [WertAnteil] decimal(19,4),
  [IsVerwaltVermGr50Proz] smallint NOT NULL,
  [JungesVerwaltVerm] decimal(19,4)
);

CREATE TABLE [SchSonstErwerb] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Jahreswert] decimal(19,4),
  [ArtSonstSchenkZuwendung] int NOT NULL,
  [IdBerecht] int,
  [IdBewert] int,
  [MitunternehmerNB] smallint,
  [MitunternehmerAE] smallint,
  [WertAnteil] decimal(19,4),
  [IsVerwaltVermGr50Proz] smallint NOT NULL,
  [JungesVerwaltVerm] decimal(19,4)
);

CREATE TABLE [Schulden] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Glaeubiger] nvarchar(4000),
  [AnteilZaehler] int NOT NULL,
  [AnteilNenner] int NOT NULL,
  [MitZushWohnteilLuF] decimal(19,4),
  [SchAufNichtLuF] decimal(19,4),
  [SchuldBeschreibung] nvarchar(4000),
  [davonWohnVermietet] decimal(19,4),
  [davonBV] decimal(19,4)
);

CREATE TABLE [SchuldZuGgst] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [ArtGgst] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [IdSchuld] int NOT NULL
);

CREATE TABLE [SchVerpfWieNuLei] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Jahreswert] decimal(19,4),
  [IdBewert] int NOT NULL,
  [IdBerecht1] int,
  [IdBerecht2] int,
  [KapWertBerecht1] decimal(19,4),
  [KapWertBerecht2] decimal(19,4)
);

CREATE TABLE [Sonstiges] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [SonstKGegenst] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ProzSteuerbefreit] nvarchar(4000),
  [IsInland_P121] smallint,
  [ArtGgst] smallint
);

CREATE TABLE [SonstWertPap] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [IsAusland] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [ArtWertpap] smallint,
  [IsBewertBewG] smallint,
  [Anzahl] decimal(19,4),
  [Nennwert] decimal(19,4),
  [Stueckzins] decimal(19,4),
  [IdBewert] int NOT NULL,
  [IsInland_P121] smallint,
  [AnteilZaehler] int,
  [AnteilNenner] int
);

CREATE TABLE [Stille] (
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdBewert] int NOT NULL,
  [KapForderung] int,
  [ArtBeteiligung] smallint NOT NULL,
  [Zinsen] int,
  [Nennwert] int,
  [Einlagewert] int,
  [Durchschnitt] int,
  [WertJahr1] int,
  [WertJahr2] int,
  [WertJahr3] int,
  [IdStilleBeteiligung] int NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Stichtag] nvarchar(4000)
);

CREATE TABLE [Vermaechtnis] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [Jahreswert] decimal(19,4),
  [IdBelasteter] int,
  [IdBerecht] int,
  [IdBewert] int NOT NULL,
  [Vervielfaeltiger] decimal(19,4),
  [IsStundung_P25] smallint NOT NULL
);

CREATE TABLE [Versich] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [JahresWert] decimal(19,4),
  [IdBewert] int,
  [IsInland_P121] smallint,
  [ArtAnspruch] smallint,
  [IsSteuerpflichtig] smallint,
  [IdBeguenst] int,
  [VersichNummer] nvarchar(4000)
);

CREATE TABLE [VERSION] (
  [Major] smallint NOT NULL,
  [Minor] smallint NOT NULL,
  [Revision] smallint NOT NULL
);

CREATE TABLE [VMVerwalt] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdPerson] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [ArtEigentuemer] smallint NOT NULL,
  [IdEigentuemer] int NOT NULL,
  [Stichtag] nvarchar(4000),
  [IdVorEigentuemer] int,
  [ArtRechtsstand] smallint NOT NULL,
  [BezEigentuemer] nvarchar(4000)
);

CREATE TABLE [VMZuordnung] (
  [IdMandant] int NOT NULL,
  [IdPlanfall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IdAnkerPerson] int,
  [ArtGgst] smallint NOT NULL,
  [IdGegenstand] int NOT NULL,
  [IdZuordnung] int NOT NULL,
  [ArtZuordnung] smallint NOT NULL,
  [IdBeguenstigter] int NOT NULL,
  [BeguenstZaehler] int NOT NULL,
  [BeguenstNenner] int NOT NULL,
  [Betragszuordnung] bigint
);

CREATE TABLE [Vorerwerbe] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000),
  [IdSchenker] int,
  [DatumSchenkung] nvarchar(4000),
  [IsVorempfang] smallint NOT NULL,
  [EntrichteteSteuer] decimal(19,4),
  [StwVorerwerb] decimal(19,4),
  [IdAusVorgang] int NOT NULL,
  [Verbrauch13_1a] decimal(19,4),
  [Verbrauch13_1b] decimal(19,4),
  [Gegenstand] nvarchar(4000),
  [ArtBeziehung] smallint NOT NULL,
  [BegVermNach13a13b] decimal(19,4)
);

CREATE TABLE [Vorgang] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [Stichtag] nvarchar(4000),
  [ArtVorgang] smallint NOT NULL,
  [ArtVerfahren] smallint NOT NULL,
  [Bezeich] nvarchar(4000),
  [Notizen] nvarchar(4000),
  [DatAenderung] nvarchar(4000),
  [IdAnkerPerson] int
);

CREATE TABLE [Werte] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdWert] int NOT NULL,
  [IdMain] int NOT NULL,
  [IdSub] int NOT NULL,
  [IdBewertung] int NOT NULL,
  [Wert] decimal(19,4) NOT NULL,
  [IdEF] int NOT NULL,
  [Waehrung] int NOT NULL,
  [QuellWaehrung] int NOT NULL,
  [IsBenutzererfasst] smallint NOT NULL
);

CREATE TABLE [ZahlMitt] (
  [IdRecSet] int NOT NULL,
  [IdMandant] int NOT NULL,
  [IdVermoegen] int NOT NULL,
  [IsPauschalwert] smallint NOT NULL,
  [IdGgst] int NOT NULL,
  [Bezeich] nvarchar(4000),
  [StWert] decimal(19,4) NOT NULL,
  [VKWert] decimal(19,4) NOT NULL,
  [Waehrung] smallint NOT NULL,
  [DatAenderung] nvarchar(4000)
);

CREATE TABLE [Zugewinn] (
  [IdMandant] int NOT NULL,
  [IdPlanFall] int NOT NULL,
  [IdVorgang] int NOT NULL,
  [SelbstErmZugewinn] decimal(19,4),
  [AnfVermIndex] decimal(19,4),
  [EndVermEhegatte] decimal(19,4),
  [EndVermIndex] decimal(19,4),
  [IsSelbstErmNachlass] smallint,
  [SelbstErmNachlass] decimal(19,4),
  [ErwPar3_14] decimal(19,4),
  [SchenkPar1380Davon] decimal(19,4),
  [SchenkPar1380] decimal(19,4),
  [AusbildKosten] decimal(19,4),
  [DatAenderung] nvarchar(4000),
  [ErwPar3_14_VKWert] decimal(19,4),
  [IsSelbstErmErwPar3_14] smallint,
  [MinderungenBezugsperson] decimal(19,4),
  [MinderungenGatte] decimal(19,4),
  [Notiz] nvarchar(4000),
  [MinderungenBezugsperson_StWert] decimal(19,4)
);

-- The procedure that reads the consultation cases of a central client (SPInfoProvider.Constructor.cs).
CREATE VIEW [p_p_u_er_GetFallAnlegenBySddMandantGUID] AS
  SELECT b.*, m.[SddMandantGUID] FROM [Beratungsanlass] b
  JOIN [MandantLeistungen] m ON m.[IdMandantLeistungen] = b.[IdMandantLeistungen];

-- The tables that hold a client's data (IdMandant); deleting a client empties them (DeleteMandant).
INSERT INTO [MetaTabs] VALUES (1, 'AnfangVM', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (2, 'AntKapGBetrieb', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (3, 'AntKapGNN', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (4, 'AntKapGNotiert', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (5, 'Auflagen', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (6, 'BegUnternehmensvermoegen', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (7, 'Betrieb', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (8, 'BW09AllgUndAufteilung', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (9, 'BW09ErtragswertJahresdaten', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (10, 'BW09Ertragswertverfahren', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (11, 'Diskont', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (12, 'EdelMtSt', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (13, 'ErbBesAufwend', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (14, 'ErbfallKosten', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (15, 'ErbGemAnteile', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (16, 'ErbSonstErwerb', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (17, 'ErbStDetail', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (18, 'Forderung', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (19, 'Grund', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (20, 'GrundAussenanlagen', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (21, 'GrundBewert', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (22, 'GrundBewert09', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (23, 'GrundBRWKorr', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (24, 'GrundErtragswertLang', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (25, 'GrundGebaeudeteile', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (26, 'GrundGebaeudeteile09', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (27, 'GrundMietEinheit', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (28, 'GrundMietzeitraum', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (29, 'GrundMisch', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (30, 'GrundVerkehrswerte', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (31, 'GrundZuUnternehmen', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (32, 'Hausrat', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (33, 'HinzuRech', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (34, 'KapWertBewert', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (35, 'LandForst', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (36, 'Lasten', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (37, 'Mandant', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (38, 'MehrfacheErwerbe', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (39, 'MittGrundSch', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (40, 'Notizen', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (41, 'PersAnkerBezieh', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (42, 'PersonEigensch', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (43, 'Personen', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (44, 'PersonenBeziehungen', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (45, 'PflichtteileBeanspr', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (46, 'PlanFall', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (47, 'Rechte', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (48, 'ReinwertDetail', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (49, 'SchenkDetails', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (50, 'SchGegenleiVerbind', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (51, 'SchKostGeb', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (52, 'SchNiessbrauch', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (53, 'SchSonstErwerb', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (54, 'Schulden', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (55, 'SchuldZuGgst', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (56, 'SchVerpfWieNuLei', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (57, 'Sonstiges', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (58, 'SonstKGegenst', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (59, 'SonstWertPap', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (60, 'Stille', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (61, 'Vermaechtnis', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (62, 'Versich', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (63, 'VMVerwalt', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (64, 'VMZuordnung', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (65, 'Vorerwerbe', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (66, 'Vorgang', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (67, 'Werte', 0, NULL, 0);
INSERT INTO [MetaTabs] VALUES (68, 'ZahlMitt', 0, NULL, 1);
INSERT INTO [MetaTabs] VALUES (69, 'Zugewinn', 0, NULL, 0);

-- The data version (ERBEX.0008.0001.0000): no data upgrade is due.
INSERT INTO [VERSION] VALUES (8, 1, 0);
