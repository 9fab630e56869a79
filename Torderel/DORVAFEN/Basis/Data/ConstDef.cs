using System.CodeDom.Compiler;

namespace Torderel.DORVAFEN.Basis.Data
{
    /// <summary>
    /// Doku: Master der Entwicklungsinterna
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00001IdEntint
    {
        public const int Id = 1;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00002BEZ30
    {
        public const int Id = 2;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00003BEZ12
    {
        public const int Id = 3;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00004Kfzkennzeichen
    {
        public const int Id = 4;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00005BEZ500
    {
        public const int Id = 5;
    }

    /// <summary>
    /// Doku: Steuernummer Muster: 9999999999X9 X=0
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00006Steuernr
    {
        public const int Id = 6;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00007Kennzeichenboo
    {
        public const int Id = 7;
        
        public const short Nein = 0;

        public const short JA = 1;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00008Wert72P
    {
        public const int Id = 8;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00009Wert52P
    {
        public const int Id = 9;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00010Zahl6P
    {
        public const int Id = 10;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00027Zahl5P
    {
        public const int Id = 27;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00011Zahl4P
    {
        public const int Id = 11;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00012Versionsnummer
    {
        public const int Id = 12;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00013Mandantennummer
    {
        public const int Id = 13;
    }

    /// <summary>
    /// Doku: Wird für die Namensfelder in der Persondatei benutzt.
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00014Nachnamenatuer
    {
        public const int Id = 14;
    }

    /// <summary>
    /// Doku: Wird für die Namensfelder in der Persondatei benutzt.
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00015Namenatuerlich
    {
        public const int Id = 15;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00016Bezeichnung005
    {
        public const int Id = 16;
    }

    /// <summary>
    /// Doku: Generiert mit guid.
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00017Globaluniquei
    {
        public const int Id = 17;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00018Datumunduhrze
    {
        public const int Id = 18;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00019Integerzahl32
    {
        public const int Id = 19;
    }

    /// <summary>
    /// Doku: Wird direkt im DMP genutzt z.B. Freigabestufe oder in der ASCII-Datei W002613.AZO Trans-Info \ Folge-Trans...
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00020Bezeichnung050
    {
        public const int Id = 20;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00021Bemerkungbeschr
    {
        public const int Id = 21;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00022Bezeichnung255
    {
        public const int Id = 22;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00023Xmldateninder
    {
        public const int Id = 23;
    }

    /// <summary>
    /// Doku: Beraternummer
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00024Beraternummer
    {
        public const int Id = 24;
    }

    /// <summary>
    /// Doku: Mandantennummer
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00025Mandantennumme1
    {
        public const int Id = 25;
    }

    /// <summary>
    /// Doku: Mandantentyp
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00026Mandantentypnu
    {
        public const int Id = 26;

        /// <summary>
        /// Doku: De.Const_0026.Mandantentyp(0)
        /// </summary>
        public const short NatuerlichePerson000 = 1;

        /// <summary>
        /// Doku: De.Const_0026.Mandantentyp(1)
        /// </summary>
        public const short EinzelunternehmenFreiberufler001 = 2;

        /// <summary>
        /// Doku: De.Const_0026.Mandantentyp(2)
        /// </summary>
        public const short UnternehmenVereinigung002 = 3;

        /// <summary>
        /// Doku: De.Const_0026.Mandantentyp(3)
        /// </summary>
        public const short KeinTyp003 = 0;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00460Bezeichnung040
    {
        public const int Id = 460;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00637Geldwert042
    {
        public const int Id = 637;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00718Bezeichnung008
    {
        public const int Id = 718;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00797Bezeichnung150
    {
        public const int Id = 797;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00883Bezeichnung009
    {
        public const int Id = 883;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00884Bezeichnung011
    {
        public const int Id = 884;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00898Wert15
    {
        public const int Id = 898;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst00994Wert84
    {
        public const int Id = 994;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst01082Bezeichnung006
    {
        public const int Id = 1082;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst01415Geldwert022
    {
        public const int Id = 1415;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst01417Wert34
    {
        public const int Id = 1417;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst01718Geldwert088
    {
        public const int Id = 1718;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst01910Wert53P
    {
        public const int Id = 1910;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst02136Bezeichnung512
    {
        public const int Id = 2136;
    }

    /// <summary>
    /// Doku: C059 Standard Einzelbewertung Unterhaltsrenten Artberechnung
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10013Artberechnung
    {
        public const int Id = 10013;
        
        /// <summary>
        /// Doku: De.Const_10013.Artberechnung(10013)
        /// </summary>
        public const string AN = "AN";

        /// <summary>
        /// Doku: De.Const_10013.Artberechnung(10019)
        /// </summary>
        public const string UN = "UN";
    }

    /// <summary>
    /// Doku: Einzelbewertung Unterhaltsrenten Statusberechnung
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10014Statusberechnu
    {
        public const int Id = 10014;

        /// <summary>
        /// Doku: De.Const_10014.Statusberechnung(10014)
        /// </summary>
        public const string IA = "IA";

        /// <summary>
        /// Doku: De.Const_10014.Statusberechnung(10019)
        /// </summary>
        public const string AG = "AG";
    }

    /// <summary>
    /// Doku: Version Einzelbewertung Unterhaltsrenten
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10015Version
    {
        public const int Id = 10015;
    }

    /// <summary>
    /// Doku: Dokumentart Einzelbewertung Unterhaltsrenten Vorausgefuellte
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10016Dokumentart
    {
        public const int Id = 10016;
        
        /// <summary>
        /// Doku: De.Const_10016.Dokumentart(10016)
        /// </summary>
        public const string Exp = "EXP";

        /// <summary>
        /// Doku: De.Const_10016.Dokumentart(10019)
        /// </summary>
        public const string Chl = "CHL";

        /// <summary>
        /// Doku: De.Const_10016.Dokumentart(10022)
        /// </summary>
        public const string Mub = "MUB";

        /// <summary>
        /// Doku: De.Const_10016.Dokumentart(10025)
        /// </summary>
        public const string Pdf = "PDF";
    }

    /// <summary>
    /// Doku: Einzelbewertung Unterhaltsrenten Stand
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10017Stand
    {
        public const int Id = 10017;
    }

    /// <summary>
    /// Doku: INT16 Einzelbewertung Unterhaltsrenten Index
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10018INT16
    {
        public const int Id = 10018;
    }

    /// <summary>
    /// Doku: Einzelbewertung Unterhaltsrenten Datname
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10019Datname
    {
        public const int Id = 10019;
    }

    /// <summary>
    /// Doku: Einzelbewertung Unterhaltsrenten Binaerblob
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst10021Binaerblob
    {
        public const int Id = 10021;
    }

    /// <summary>
    /// Doku: Bezeichnung der Berechnung Unterhalt
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20001Bezeichnung012
    {
        public const int Id = 20001;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20002INT16Smallint
    {
        public const int Id = 20002;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20003Geldwert122
    {
        public const int Id = 20003;
    }

    /// <summary>
    /// Doku: Einzelbewertung Unterhaltsrenten Geschlecht
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20004BEZ8AsChar
    {
        public const int Id = 20004;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20008Vornamenatuerl
    {
        public const int Id = 20008;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20010Datum
    {
        public const int Id = 20010;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20011Geldwert142
    {
        public const int Id = 20011;
    }

    /// <summary>
    /// Doku: Zinssatz
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst20033INT32Int
    {
        public const int Id = 20033;
    }

    /// <summary>
    /// Doku: 1: Alle 2: Offen 3: Datenübernahme erfolgreich 4: Ignorieren 5: Keine Datenübernahme möglich
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30001Statusdue
    {
        public const int Id = 30001;

        /// <summary>
        /// Doku: De.Const_30001.Statusdue001(30001)
        /// </summary>
        public const char Alle = 'A';

        /// <summary>
        /// Doku: De.Const_30001.Statusdue002(30002)
        /// </summary>
        public const char Offen = 'O';

        /// <summary>
        /// Doku: De.Const_30001.Statusdue004(30005)
        /// </summary>
        public const char DatenuebernahmeErfolgreich = 'E';

        /// <summary>
        /// Doku: De.Const_30001.Statusdue005(30008)
        /// </summary>
        public const char Ignorieren = 'I';

        /// <summary>
        /// Doku: De.Const_30001.Statusdue006(30011)
        /// </summary>
        public const char KeineDatenuebernahmeMoeglich = 'K';
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30002Janein
    {
        public const int Id = 30002;
        
        public const char Nein = 'N';

        public const char JA = 'J';
    }

    /// <summary>
    /// Doku: 1: Ledig 2: Verheiratet / eingetragene Lebenspartnerschaft 3: Verwitwet 4: Geschieden / aufgehobene...
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30003Familienstand
    {
        public const int Id = 30003;

        /// <summary>
        /// Doku: De.Const_30003.Familienstand001(30002)
        /// </summary>
        public const string Ledig = "1";

        /// <summary>
        /// Doku: De.Const_30003.Familienstand002(30005)
        /// </summary>
        public const string VerheiratetEingetrageneLebenspartnerschaft006 = "2";

        /// <summary>
        /// Doku: De.Const_30003.Familienstand003(30008)
        /// </summary>
        public const string Verwitwet = "3";

        /// <summary>
        /// Doku: De.Const_30003.Familienstand004(30011)
        /// </summary>
        public const string GeschiedenAufgehobeneLebenspartnerschaft007 = "4";
    }

    /// <summary>
    /// Doku: 1: gesetzlicher Güterstand / Zugewinngemeinschaft 2: gesetzlicher Güterstand nach § 13 des Güterrechtsge...
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30004Gueterstand
    {
        public const int Id = 30004;

        /// <summary>
        /// Doku: De.Const_30004.Gueterstand001(30015)
        /// </summary>
        public const string GesetzlicherGueterstandZugewinngemeinschaft009 = "1";

        /// <summary>
        /// Doku: De.Const_30004.Gueterstand002(30019)
        /// </summary>
        public const string GesetzlicherGueterstandNach13Fgbddr010 = "2";

        /// <summary>
        /// Doku: De.Const_30004.Gueterstand003(30023)
        /// </summary>
        public const string Guetergemeinschaft011 = "4";

        /// <summary>
        /// Doku: De.Const_30004.Gueterstand004(30027)
        /// </summary>
        public const string Guetertrennung012 = "3";

        /// <summary>
        /// Doku: De.Const_30004.Gueterstand005(30031)
        /// </summary>
        public const string NachAuslaendichemRecht013 = "5";
    }

    /// <summary>
    /// Doku: 1: Männlich 0: Weiblich
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30005Geschlecht
    {
        public const int Id = 30005;

        /// <summary>
        /// Doku: De.Const_30005.Geschlecht001(30002)
        /// </summary>
        public const string Maennlich014 = "1";

        /// <summary>
        /// Doku: De.Const_30005.Geschlecht002(30005)
        /// </summary>
        public const string Weiblich = "0";
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30006Janeinbool
    {
        public const int Id = 30006;
        
        public const char Nein = 'N';

        public const char JA = 'J';
    }

    /// <summary>
    /// Doku: Art der Zuordnung wenn Idnr nicht gefunden
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30007Artzuordnung
    {
        public const int Id = 30007;

        /// <summary>
        /// Doku: De.Const_30007.Artzuordnung(0)
        /// </summary>
        public const short MandantennummerUndMandantenname = 1;

        /// <summary>
        /// Doku: De.Const_30007.Artzuordnung(1)
        /// </summary>
        public const short Mandantenname = 2;

        /// <summary>
        /// Doku: De.Const_30007.Artzuordnung(2)
        /// </summary>
        public const short Mandantennummer = 3;
    }

    /// <summary>
    /// Doku: 1: Keine Angaben 2: In Bearbeitung 3: Abgeschlossen
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30008Bearbstatus
    {
        public const int Id = 30008;

        /// <summary>
        /// Doku: De.Const_30008.Bearbstatus(0)
        /// </summary>
        public const short KeineAngaben = 1;

        /// <summary>
        /// Doku: De.Const_30008.Bearbstatus(1)
        /// </summary>
        public const short InBearbeitung = 2;

        /// <summary>
        /// Doku: De.Const_30008.Bearbstatus(2)
        /// </summary>
        public const short Abgeschlossen = 3;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30009Anzahl03Posn0
    {
        public const int Id = 30009;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30010Bezeichnung100
    {
        public const int Id = 30010;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30011Postleitzahli
    {
        public const int Id = 30011;
    }

    /// <summary>
    /// Doku: 1: Inland 0: übriges Ausland 2: EU/EWR-Staat
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30012Artland
    {
        public const int Id = 30012;

        public const short Inland = 0;

        /// <summary>
        /// Doku: De.Const_30012.Artland002(30173)
        /// </summary>
        public const short Euewr018 = 2;

        /// <summary>
        /// Doku: De.Const_30012.Artland001(30131)
        /// </summary>
        public const short UEbrigesAusland019 = 1;
    }

    /// <summary>
    /// Doku: 1: bis 10 000 2: über 10 000 bis 50 000 3: über 50 000
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30013Verwaltvermoeg
    {
        public const int Id = 30013;

        /// <summary>
        /// Doku: De.Const_30013.Verwaltvermoeg001(30032)
        /// </summary>
        public const short Bis10020 = 1;

        /// <summary>
        /// Doku: De.Const_30013.Verwaltvermoeg002(30036)
        /// </summary>
        public const short UEber10Bis50021 = 2;

        /// <summary>
        /// Doku: De.Const_30013.Verwaltvermoeg003(30040)
        /// </summary>
        public const short UEber50022 = 3;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30014Geldwert10Pos
    {
        public const int Id = 30014;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30015Money10Posneg
    {
        public const int Id = 30015;
    }

    /// <summary>
    /// Doku: 3: Typisch stille Beteiligung / Laufzeit am StiTag >5 Jahre - Dyn.Id 468
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30016Artforderung
    {
        public const int Id = 30016;

        /// <summary>
        /// Doku: De.Const_30016.Artforderung000(30050)
        /// </summary>
        public const short Guthaben = 0;

        /// <summary>
        /// Doku: De.Const_30016.Artforderung001(30054)
        /// </summary>
        public const short Bausparguthaben = 1;

        /// <summary>
        /// Doku: De.Const_30016.Artforderung002(30058)
        /// </summary>
        public const short Steuererstattungen = 2;

        public const short TypischStilleBeteiligungLaufzeitAmStichtagGroesser5Jahre = 3;

        /// <summary>
        /// Doku: De.Const_30016.Artforderung006(30078)
        /// </summary>
        public const short Abfindungen = 6;

        /// <summary>
        /// Doku: 470
        /// </summary>
        public const short AndereKapitalforderungen = 4;

        /// <summary>
        /// Doku: De.Const_30016.Artforderung005(30074)
        /// </summary>
        public const short SonstigeForderungen = 5;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30017Artwertpapier
    {
        public const int Id = 30017;

        /// <summary>
        /// Doku: De.Const_30017.Artwertpapier000(30045)
        /// </summary>
        public const short Diskontpapier = 0;

        /// <summary>
        /// Doku: De.Const_30017.Artwertpapier001(30049)
        /// </summary>
        public const short UEbrigeWertpapiere = 1;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30018Artlandohneeu
    {
        public const int Id = 30018;

        public const short Inland = 0;

        public const short Ausland = 1;
    }

    /// <summary>
    /// Doku: (Für EU/EWR-Staaten Wechselkursermittlung schafft Kursdatei ohne Umrechnung in DM
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30020Artunternehmen
    {
        public const int Id = 30020;

        /// <summary>
        /// Doku: De.Const_30020.Artunternehmen000(30031)
        /// </summary>
        public const short Einzelunternehmen = 0;

        /// <summary>
        /// Doku: De.Const_30020.Artunternehmen001(30049)
        /// </summary>
        public const short Personengesellschaft = 1;

        /// <summary>
        /// Doku: De.Const_30020.Artunternehmen002(30067)
        /// </summary>
        public const short Kapitalgesellschaft = 2;
    }

    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30031Artwirtschjahr
    {
        public const int Id = 30031;
        
        /// <summary>
        /// Doku: De.Const_30031.Artwirtschjahr(0)
        /// </summary>
        public const short KalendergleichesWirtschaftsjahr030 = 0;

        /// <summary>
        /// Doku: De.Const_30031.Artwirtschjahr(1)
        /// </summary>
        public const short AbweichendesWirtschaftsjahr031 = 1;

    }

    /// <summary>
    /// Doku: 1: Ziffer 1: 0% 2: Ziffer 2: 60% 3: Ziffer 3: 100% (Zeitwert.. ohne Kraftfahrzeuge und wertvolle Einrichtungsgegenstände...
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30032SteuerbefreiungenAndereKoerperlicheGegenstaende
    {
        public const int Id = 30032;

        /// <summary>
        /// Doku: De.Const_30032.SteuerbefreiungenAndereKoerperlicheGegenstaende 001(30092)
        /// </summary>
        public const string Steuerbefreit0Proz = "0 %";

        /// <summary>
        /// Doku: De.Const_30032.SteuerbefreiungenAndereKoerperlicheGegenstaende 002(30096)
        /// </summary>
        public const string Steuerbefreit60Proz = "60 %";

        /// <summary>
        /// Doku: De.Const_30032.SteuerbefreiungenAndereKoerperlicheGegenstaende 003(30100)
        /// </summary>
        public const string Steuerbefreit100Proz = "100 %";
    }

    /// <summary>
    /// Doku: Für KB2001 ohne Bedeutung
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30033AndKoerperlGegenstaende
    {
        public const int Id = 30033;
        
        public const short AndereBeweglicheKoerperlicheGegenstaende = 0;

        public const short AndereGegenstaendeNachPara13Abs1Nr2ff = 1;

    }

    /// <summary>
    /// Doku: 1: Ziffer 1: 0% 2: Ziffer 2: 85% 3: Ziffer 3: 100% Vermögensgegenstände
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30034SteuerbefreiungenGrund
    {
        public const int Id = 30034;

        /// <summary>
        /// Doku: De.Const_30034.SteuerbefreiungenGrund 001(30053)
        /// </summary>
        public const string Steuerbefreit0Proz = "0 %";

        /// <summary>
        /// Doku: De.Const_30034.SteuerbefreiungenGrund 002(30057)
        /// </summary>
        public const string Steuerbefreit85Proz = "85 %";

        /// <summary>
        /// Doku: De.Const_30034.SteuerbefreiungenGrund 003(30061)
        /// </summary>
        public const string Steuerbefreit100Proz = "100 %";
    }

    /// <summary>
    /// Doku: 1: Versicherungen-, 0: Renten, Kapitalauszahlungsansprüchen Dyn.Id 795, in Rentenschuldbeschreibung, is...
    /// </summary>
    [GeneratedCode("SOLVERIA Cockpit", "2.2")]
    public sealed class DeConst30035ArtDesAnspruchsVersicherungenRenten
    {
        public const int Id = 30035;
        
        public const short Versicherungen = 0;

        public const short Renten = 1;

    }
}
