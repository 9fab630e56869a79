using System;

namespace Torderel.DORVAFEN.Basis.Globals
{
    /// <summary>
    /// Schlüsselliste welche pro Komponente in der Managed und als Const definiert werden können.
    /// </summary>
    public static class PropertyKeys
    {
        /// <summary>
        /// Bezeichnung der Schuld
        /// </summary>
        public const string BezeichnungSchuld = "BezeichnungSchuld";

        /// <summary>
        /// Beschreibung der Schuld
        /// </summary>
        public const string BeschreibungSchuld = "BeschreibungSchuld";

        /// <summary>
        /// Anteil Nenner Schuld
        /// </summary>
        public const string AnteilNennerSchuld = "AnteilNennerSchuld";

        /// <summary>
        /// Anteil Zaehler Schuld
        /// </summary>
        public const string AnteilZaehlerSchuld = "AnteilZaehlerSchuld";

        /// <summary>
        /// Anteil Eigentuemer Schuld
        /// </summary>
        public const string AnteilEigentuemerSchuld = "AnteilEigentuemerSchuld";

        /// <summary>
        /// Anteil Eigentuemer (Mehrere Eigentümer)
        /// </summary>
        public const string AnteilEigentuemer = "AnteilEigentuemer";

        /// <summary>
        /// Art des Gegenstandes
        /// </summary>
        public const string ArtGegenstand = "ArtDesGegenstands";

        /// <summary>
        /// Schulden für Wohnzwecke
        /// </summary>
        public const string DavonWohnzweckeSchuld = "DavonWohnzweckeSchuld";

        /// <summary>
        /// Schulden für Betriebsvermögen
        /// </summary>
        public const string DavonBetriebsvermoegenSchuld = "DavonBetriebsvermoegenSchuld";

        /// <summary>
        /// Glaeubieger der Schuld
        /// </summary>
        public const string Glaeubiger = "Glaeubiger";

        /// <summary>
        /// Gegenstand der Schuld
        /// </summary>
        public const string IdGegenstandSchuld = "IdGegenstandSchuld";

        /// <summary>
        /// Notiz (VM/Schuld)
        /// </summary>
        public const string Notiz = "Notiz";

        /// <summary>
        /// Schuldner
        /// </summary>
        public const string Schuldner = "Schuldner";

        /// <summary>
        /// Steuerwert berechnet
        /// </summary>
        public const string SteuerwertBerechnet = "SteuerwertBerechnet";

        /// <summary>
        /// Steuerwert hat Vorrang
        /// </summary>
        public const string SteuerwertHatVorrang = "SteuerwertHatVorrang";

        /// <summary>
        /// Verkehrswert der Schuld
        /// </summary>
        public const string VerkehrswertSchuld = "VerkehrswertSchuld";

        /// <summary>
        /// Familienstand
        /// </summary>
        public const string Familienstand = "Familienstand";

        /// <summary>
        /// FamilienstandSeit
        /// </summary>
        public const string FamilienstandSeit = "FamilienstandSeit";

        /// <summary>
        /// FamilienSeit beindbar
        /// </summary>
        public const string FamilienstandSeitEnabled = "FamilienstandSeitEnabled";

        /// <summary>
        /// Güterstand
        /// </summary>
        public const string Gueterstand = "Gueterstand";

        /// <summary>
        /// GüterstandSeit
        /// </summary>
        public const string GueterstandSeit = "GueterstandSeit";

        /// <summary>
        /// Güterstand einegbar
        /// </summary>
        public const string GueterstandEnabled = "GueterstandEnabled";

        /// <summary>
        /// Geschlecht
        /// </summary>
        public const string Geschlecht = "Geschlecht";

        /// <summary>
        /// Zähler Gewillkürte Quote
        /// </summary>
        public const string GewillkuerteQuoteZaehler = "GewillkuerteQuoteZaehler";

        /// <summary>
        /// Nenner Gewillkürte Quote
        /// </summary>
        public const string GewillkuerteQuoteNenner = "GewillkuerteQuoteNenner";

        /// <summary>
        /// PersonId Vater
        /// </summary>
        public const string IdVater = "IdVater";

        /// <summary>
        /// PersonId Mutter
        /// </summary>
        public const string IdMutter = "IdMutter";

        /// <summary>
        /// PersonId Gatte
        /// </summary>
        public const string IdGatte = "IdGatte";

        /// <summary>
        /// ist Ok-Button sichtbar (1)
        /// </summary>
        public const string OkEnabled = "OkEnabled";

        /// <summary>
        /// Name Gatte
        /// </summary>
        public const string PersonName = "PersonName";

        /// <summary>
        /// Geburtsdatum Gatte
        /// </summary>
        public const string PersonBirthdate = "PersonBirthdate ";

        /// <summary>
        /// PersonArtLand
        /// </summary>
        public const string ArtLand = "ArtLand";

        /// <summary>
        /// PersonArtLandBetrieb
        /// </summary>
        public const string ArtLandBetrieb = "ArtLandBetrieb";

        /// <summary>
        /// PersonArtLandNotierteAnteile
        /// </summary>
        public const string ArtLandNotierteAnteile = "ArtLandNotierteAnteile";

        /// <summary>
        /// Art der Abfindung
        /// </summary>
        public const string Abfindungen = "Abfindungen";

        /// <summary>
        /// Höhe des verwaltenden Vermögens
        /// </summary>
        public const string ArtHoeheDesVerwaltVerm = "ArtHoeheDesVerwaltVerm";

        /// <summary>
        /// Anteil des 1. Eigentümers am Vermögendegenstand
        /// </summary>
        public const string AnteilEigentuemer1 = "AnteilEigentuemer1";

        /// <summary>
        /// Anteil des 2. Eigentümers am Vermögendegenstand
        /// </summary>
        public const string AnteilEigentuemer2 = "AnteilEigentuemer2";

        /// <summary>
        /// Bezeichnung des Gegenstandes
        /// </summary>
        public const string Bezeichnung = "Bezeichnung";

        /// <summary>
        /// Finanzamt
        /// </summary>
        public const string Finanzamt = "Finazamt";

        /// <summary>
        /// Grundbuch Kataster Bezeichnung
        /// </summary>
        public const string GrundbuchKatasterBezeichnung = "GrundbuchKatasterbezeichnung";

        /// <summary>
        /// ist begünstigt nach §13a
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "a")]
        public const string IsBeguenstNach13a = "IsBegunestNach13a";

        /// <summary>
        /// ist begünstigt nach §13b
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "b")]
        public const string IsBeguenstNach13b = "IsBeguenstNach13b";

        /// <summary>
        /// ist Ermittlung nach BewG?
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ermittlung")]
        public const string IsErmittlungNachBewG = "IsErmittlungNachBewG";

        /// <summary>
        /// Id Gegenstand
        /// </summary>
        public const string IdGegenstand = "IdGegenstand";

        /// <summary>
        /// Ist Steuerbefreit DBA?
        /// </summary>
        public const string IsSteuerbefreitDBA = "IsSteuerbefreitDBA";

        /// <summary>
        /// Jahreswert Nutzungsrecht
        /// </summary>
        public const string Jahreswert = "Jahreswert";

        /// <summary>
        /// Junges verwaltendes Vermögen
        /// </summary>
        public const string JungesVerwaltVerm = "JungesVerwaltVerm";

        /// <summary>
        /// Ort des Gegenstandes
        /// </summary>
        public const string Ort = "Ort";

        /// <summary>
        /// Postleitzahl des Gegenstandes
        /// </summary>
        public const string PLZ = "PLZ";

        /// <summary>
        /// Verkehrswert aller eingetragenen Schulden
        /// </summary>
        public const string SchuldenSummeVerkehrswert = "SchuldenSummeVerkehrswert";

        /// <summary>
        /// Steuerwert aller eingetragenen Schulden
        /// </summary>
        public const string SchuldenSummeSteuerwert = "SchuldenSummeSteuerwert";

        /// <summary>
        /// Steuerwert des Gegenstandes
        /// </summary>
        public const string Steuerwert = "Steuerwert";

        /// <summary>
        /// Steuernummer des Gegenstandes
        /// </summary>
        public const string Steuernummer = "Steuernummer";

        /// <summary>
        /// Straße und Hausnummer des Gegenstandes
        /// </summary>
        public const string StrasseHsnr = "StrasseHsnr";

        /// <summary>
        /// Verkehrswert
        /// </summary>
        public const string Verkehrswert = "Verkehrswert";

        /// <summary>
        /// Wert des Wohnteils in einer Betriebswohnung
        /// </summary>
        public const string WertWohnteilBetriebswohnung = "WertWohnteilBetriebswohnung";

        /// <summary>
        /// Bewertungsstichtag
        /// </summary>
        public const string Bewertungsstichtag = "Bewertungsstichtag";

        /// <summary>
        /// Bilanzstichtag
        /// </summary>
        public const string Bilanzstichtag = "Bilanzstichtag";

        /// <summary>
        /// 1 - Einzelunternehmen, 2 - Personenunternehmen, 3 - Kapitalunternehmen
        /// </summary>
        public const string ArtUnternehmenEwV = "ArtUnternehmenEwV";

        /// <summary>
        /// Wirtschaftsjahrart
        /// </summary>
        public const string ArtWirtschaftsjahr = "ArtWirtschaftsjahr";

        /// <summary>
        /// Art der Ertragsverteilung
        /// </summary>
        public const string ArtVerteilung = "ArtVerteilung";

        /// <summary>
        /// Wirtschaftsjahr (1A)
        /// </summary>
        public const string Wirtschaftsjahr1A = "Wirtschaftsjahr1A";

        /// <summary>
        /// Wirtschaftsjahr (2A)
        /// </summary>
        public const string Wirtschaftsjahr2A = "Wirtschaftsjahr2A";

        /// <summary>
        /// Wirtschaftsjahr (3A)
        /// </summary>
        public const string Wirtschaftsjahr3A = "Wirtschaftsjahr3A";

        /// <summary>
        /// Wirtschaftsjahr (1B)
        /// </summary>
        public const string Wirtschaftsjahr1B = "Wirtschaftsjahr1B";

        /// <summary>
        /// Wirtschaftsjahr (2B)
        /// </summary>
        public const string Wirtschaftsjahr2B = "Wirtschaftsjahr2B";

        /// <summary>
        /// Wirtschaftsjahr (3B)
        /// </summary>
        public const string Wirtschaftsjahr3B = "Wirtschaftsjahr3B";

        /// <summary>
        /// Gewinn (Jahr 1)
        /// </summary>
        public const string Gewinn1 = "Gewinn1";

        /// <summary>
        /// Gewinn (Jahr 2)
        /// </summary>
        public const string Gewinn2 = "Gewinn2";

        /// <summary>
        /// Gewinn (Jahr 3)
        /// </summary>
        public const string Gewinn3 = "Gewinn3";

        /// <summary>
        /// Sonder-AfA (Jahr 1)
        /// </summary>
        public const string SonderAfa1 = "SonderAfa1";

        /// <summary>
        /// Sonder-AfA (Jahr 2)
        /// </summary>
        public const string SonderAfa2 = "SonderAfa2";

        /// <summary>
        /// Sonder-AfA (Jahr 3)
        /// </summary>
        public const string SonderAfa3 = "SonderAfa3";

        /// <summary>
        /// Bewertungsabschlag (Jahr 1)
        /// </summary>
        public const string BewAbschlag1 = "BewAbschlag1";

        /// <summary>
        /// Bewertungsabschlag (Jahr 2)
        /// </summary>
        public const string BewAbschlag2 = "BewAbschlag2";

        /// <summary>
        /// Bewertungsabschlag (Jahr 3)
        /// </summary>
        public const string BewAbschlag3 = "BewAbschlag3";

        /// <summary>
        /// Steuerfreie Zuführung (Jahr 1)
        /// </summary>
        public const string SteuerfreieZufuehrung1 = "SteuerfreieZufuehrung1";

        /// <summary>
        /// Steuerfreie Zuführung (Jahr 2)
        /// </summary>
        public const string SteuerfreieZufuehrung2 = "SteuerfreieZufuehrung2";

        /// <summary>
        /// Steuerfreie Zuführung (Jahr 3)
        /// </summary>
        public const string SteuerfreieZufuehrung3 = "SteuerfreieZufuehurng3";

        /// <summary>
        /// AfA Firmenwert (Jahr 1)
        /// </summary>
        public const string AfaFirmenwert1 = "AfaFirmenwert1";

        /// <summary>
        /// AfA Firmenwert (Jahr 2)
        /// </summary>
        public const string AfaFirmenwert2 = "AfaFirmenwert2";

        /// <summary>
        /// AfA Firmenwert (Jahr 3)
        /// </summary>
        public const string AfaFirmenwert3 = "AfaFirmenwert3";

        /// <summary>
        /// AO-Aufwand (Jahr 1)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoAufwand1 = "AoAufwand1";

        /// <summary>
        /// AO-Aufwand (Jahr 2)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoAufwand2 = "AoAufwand2";

        /// <summary>
        /// AO-Aufwand (Jahr 3)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoAufwand3 = "AoAufwand3";

        /// <summary>
        /// InvZul-Erhöhung (Jahr 1)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulErhoehung1 = "InvZulErhoehung1";

        /// <summary>
        /// InvZul-Erhöhung (Jahr 2)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulErhoehung2 = "InvZulErhoehung2";

        /// <summary>
        /// InvZul-Erhöhung (Jahr 3)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulErhoehung3 = "InvZulErhoehung3";

        /// <summary>
        /// Ertragsteueraufwand (Jahr 1)
        /// </summary>
        public const string ErtragsteuerAufwand1 = "Ertragsteueraufwand1";

        /// <summary>
        /// Ertragsteueraufwand (Jahr 2)
        /// </summary>
        public const string ErtragsteuerAufwand2 = "Ertragsteueraufwand2";

        /// <summary>
        /// Ertragsteueraufwand (Jahr 3)
        /// </summary>
        public const string ErtragsteuerAufwand3 = "Ertragsteueraufwand3";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. Grund) (Jahr 1)
        /// </summary>
        public const string AufwNichtNotwGrund1 = "AufwNichtNotwGrund1";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. Grund) (Jahr 2)
        /// </summary>
        public const string AufwNichtNotwGrund2 = "AufwNichtNotwGrund2";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. Grund) (Jahr 3)
        /// </summary>
        public const string AufwNichtNotwGrund3 = "AufwNichtNotwGrund3";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. VMG) (Jahr 1)
        /// </summary>
        public const string AufwNichtNotwVermoegen1 = "AufwNichtNotwVermoegen1";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. VMG) (Jahr 2)
        /// </summary>
        public const string AufwNichtNotwVermoegen2 = "AufwNichtNotwVermoegen2";

        /// <summary>
        /// Steuerliche Betriebsausgaben (aufw. VMG) (Jahr 3)
        /// </summary>
        public const string AufwNichtNotwVermoegen3 = "AufwNichtNotwVermoegen3";

        /// <summary>
        /// Aufwand (Junges Grundvermögen) (Jahr 1)
        /// </summary>
        public const string AufwJungesVermoegen1 = "AufwJungesVermoegen1";

        /// <summary>
        /// Aufwand (Junges Grundvermögen) (Jahr 2)
        /// </summary>
        public const string AufwJungesVermoegen2 = "AufwJungesVermoegen2";

        /// <summary>
        /// Aufwand (Junges Grundvermögen) (Jahr 3)
        /// </summary>
        public const string AufwJungesVermoegen3 = "AufwJungesVermoegen3";

        /// <summary>
        /// Beteiligungsverluste (Jahr 1)
        /// </summary>
        public const string Beteiligungsverluste1 = "Beteiligungsverluste1";

        /// <summary>
        /// Beteiligungsverluste (Jahr 2)
        /// </summary>
        public const string Beteiligungsverluste2 = "Beteiligungsverluste2";

        /// <summary>
        /// Beteiligungsverluste (Jahr 3)
        /// </summary>
        public const string Beteiligungsverluste3 = "Beteiligungsverluste3";

        /// <summary>
        /// Steuerfreie Rücklagenauflösung (Jahr 1)
        /// </summary>
        public const string SteuerfreieRL1 = "SteuerfreieRL1";

        /// <summary>
        /// Steuerfreie Rücklagenauflösung (Jahr 2)
        /// </summary>
        public const string SteuerfreieRL2 = "SteuerfreieRL2";

        /// <summary>
        /// Steuerfreie Rücklagenauflösung (Jahr 3)
        /// </summary>
        public const string SteuerfreieRL3 = "SteuerfreieRL3";

        /// <summary>
        /// Zuschreibungen (Jahr 1)
        /// </summary>
        public const string Zuschreibung1 = "Zuschreibung1";

        /// <summary>
        /// Zuschreibungen (Jahr 2)
        /// </summary>
        public const string Zuschreibung2 = "Zuschreibung2";

        /// <summary>
        /// Zuschreibungen (Jahr 3)
        /// </summary>
        public const string Zuschreibung3 = "Zuschreibung3";

        /// <summary>
        /// Veräußerungsgewinn (Jahr 1)
        /// </summary>
        public const string Veraeusserungsgewinn1 = "Veraeusserungsgewinn1";

        /// <summary>
        /// Veräußerungsgewinn (Jahr 2)
        /// </summary>
        public const string Veraeusserungsgewinn2 = "Veraeusserungsgewinn2";

        /// <summary>
        /// Veräußerungsgewinn (Jahr 3)
        /// </summary>
        public const string Veraeusserungsgewinn3 = "Veraeusserungsgewinn3";

        /// <summary>
        /// AO-Ertrag (Jahr 1)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoErtrag1 = "AoErtrag1";

        /// <summary>
        /// AO-Ertrag (Jahr 2)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoErtrag2 = "AoErtrag2";

        /// <summary>
        /// AO-Ertrag (Jahr 3)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Ao")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Ao")]
        public const string AoErtrag3 = "AoErtrag3";

        /// <summary>
        /// InvZul-Minderung (Jahr 1)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulMinderung1 = "InvZulMinderung1";

        /// <summary>
        /// InvZul-Minderung (Jahr 2)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulMinderung2 = "InvZulMinderung2";

        /// <summary>
        /// InvZul-Minderung (Jahr 3)
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Inv")]
        public const string InvZulMinderung3 = "InvZulMinderung3";

        /// <summary>
        /// Unternehmerlohn (Jahr 1)
        /// </summary>
        public const string Unternehmerlohn1 = "Unternehmerlohn1";

        /// <summary>
        /// Unternehmerlohn (Jahr 2)
        /// </summary>
        public const string Unternehmerlohn2 = "Unternehmerlohn2";

        /// <summary>
        /// Unternehmerlohn (Jahr 3)
        /// </summary>
        public const string Unternehmerlohn3 = "Unternehmerlohn3";

        /// <summary>
        /// Erstattung Ertragsteuer (Jahr 1)
        /// </summary>
        public const string ErstattungErtragsteuer1 = "ErstattungErtragsteuer1";

        /// <summary>
        /// Erstattung Ertragsteuer (Jahr 2)
        /// </summary>
        public const string ErstattungErtragsteuer2 = "ErstattungErtragsteuer2";

        /// <summary>
        /// Erstattung Ertragsteuer (Jahr 3)
        /// </summary>
        public const string ErstattungErtragsteuer3 = "ErstattungErtragsteuer3";

        /// <summary>
        /// Ertrag (aufw. Grund) (Jahr 1)
        /// </summary>
        public const string ErtragNichtNotwGrund1 = "ErtragNichtNotwGrund1";

        /// <summary>
        /// Ertrag (aufw. Grund) (Jahr 2)
        /// </summary>
        public const string ErtragNichtNotwGrund2 = "ErtragNichtNotwGrund2";

        /// <summary>
        /// Ertrag (aufw. Grund) (Jahr 3)
        /// </summary>
        public const string ErtragNichtNotwGrund3 = "ErtragNichtNotwGrund3";

        /// <summary>
        /// Ertrag (aufw. VMG) (Jahr 1)
        /// </summary>
        public const string ErtragNichtNotwVermoegen1 = "ErtragNichtNotwVermoegen1";

        /// <summary>
        /// Ertrag (aufw. VMG) (Jahr 2)
        /// </summary>
        public const string ErtragNichtNotwVermoegen2 = "ErtragNichtNotwVermoegen2";

        /// <summary>
        /// Ertrag (aufw. VMG) (Jahr 3)
        /// </summary>
        public const string ErtragNichtNotwVermoegen3 = "ErtragNichtNotwVermoegen3";

        /// <summary>
        /// Beteiligungserträge (Jahr 1)
        /// </summary>
        public const string Beteiligungsertrag1 = "Beteiligungsertrag1";

        /// <summary>
        /// Beteiligungserträge (Jahr 2)
        /// </summary>
        public const string Beteiligungsertrag2 = "Beteiligungsertrag2";

        /// <summary>
        /// Beteiligungserträge (Jahr 3)
        /// </summary>
        public const string Beteiligungsertrag3 = "Beteiligungsertrag3";

        /// <summary>
        /// Ertrag (Junges Grundvermögen) (Jahr 1)
        /// </summary>
        public const string ErtragJungesVermoegen1 = "ErtragJungesVermoegen1";

        /// <summary>
        /// Ertrag (Junges Grundvermögen) (Jahr 2)
        /// </summary>
        public const string ErtragJungesVermoegen2 = "ErtragJungesVermoegen2";

        /// <summary>
        /// Ertrag (Junges Grundvermögen) (Jahr 3)
        /// </summary>
        public const string ErtragJungesVermoegen3 = "ErtragJungesVermoegen3";

        /// <summary>
        /// Sonst. Hinzurechnung/Kürzung (Jahr 1)
        /// </summary>
        public const string SonstHinzuKuerz1 = "SonstHinzuKuerz1";

        /// <summary>
        /// Sonst. Hinzurechnung/Kürzung (Jahr 2)
        /// </summary>
        public const string SonstHinzuKuerz2 = "SonstHinzuKuerz2";

        /// <summary>
        /// Sonst. Hinzurechnung/Kürzung (Jahr 3)
        /// </summary>
        public const string SonstHinzuKuerz3 = "SonstHinzuKuerz3";

        /// <summary>
        /// Ergebnis vlg. StR-Bescheide (Jahr 1)
        /// </summary>
        public const string VorlErgebnis1 = "VorlErgebnis1";

        /// <summary>
        /// Ergebnis vlg. StR-Bescheide (Jahr 2)
        /// </summary>
        public const string VorlErgebnis2 = "VorlErgebnis2";

        /// <summary>
        /// Ergebnis vlg. StR-Bescheide (Jahr 3)
        /// </summary>
        public const string VorlErgebnis3 = "VorlErgebnis3";

        /// <summary>
        /// Pauschale Ertragsteuer (Jahr 1)
        /// </summary>
        public const string PauschErtragsteuer1 = "PauschErtragsteuer1";

        /// <summary>
        /// Pauschale Ertragsteuer (Jahr 2)
        /// </summary>
        public const string PauschErtragsteuer2 = "PauschErtragsteuer2";

        /// <summary>
        /// Pauschale Ertragsteuer (Jahr 3)
        /// </summary>
        public const string PauschErtragsteuer3 = "PauschErtragsteuer3";

        /// <summary>
        /// Ergebnis (Jahr 1)
        /// </summary>
        public const string Ergebnis1 = "Ergebnis1";

        /// <summary>
        /// Ergebnis (Jahr 2)
        /// </summary>
        public const string Ergebnis2 = "Ergebnis2";

        /// <summary>
        /// Ergebnis (Jahr 3)
        /// </summary>
        public const string Ergebnis3 = "Ergebnis3";

        /// <summary>
        /// Durchschnittlicher nachhaltig erzielbarer Ertrag
        /// </summary>
        public const string Durchschnittsertrag = "Durchschnittsertrag";

        /// <summary>
        /// Eigenkapitalisierter Ertragswert
        /// </summary>
        public const string EigenErtragswert = "EigenErtragswert";

        /// <summary>
        /// Künftiger Ertragswert
        /// </summary>
        public const string ZukuenftigerErtragswert = "ZukuenftigerErtragswert";

        /// <summary>
        /// Basiszinssatz
        /// </summary>
        public const string BasisZinssatz = "BasisZinssatz";

        /// <summary>
        /// Risikozuschlag
        /// </summary>
        public const string Risikozuschlag = "Risikozuschlag";

        /// <summary>
        /// Kapitalzins
        /// </summary>
        public const string Kapitalzins = "Kapitalzins";

        /// <summary>
        /// Kapitalisierungsfaktor
        /// </summary>
        public const string Kapitalfaktor = "Kapitalfaktor";

        /// <summary>
        /// Ertragswert gemäß StR-Bescheid(e)
        /// </summary>
        public const string VorlErtragswert = "VorlErtragswert";

        /// <summary>
        /// Gemeiner Wert Beteiligungsgesellschaft
        /// </summary>
        public const string GemWertBeteiligungGesellschaft = "GemWertBeteiligungGesellschaft";

        /// <summary>
        /// Gemeiner Wert Nicht Notw gem. Vermögen
        /// </summary>
        public const string GemWertNichtNotwGrund = "GemWertNichtNotwGrund";

        /// <summary>
        /// Schulden Nicht Notw gem. Vermögen
        /// </summary>
        public const string SchuldNichtNotwGrund = "SchuldNichtNotwGrund";

        /// <summary>
        /// Gemeiner Wert Nicht notw. Vermögen
        /// </summary>
        public const string GemWertNichtNotwVermoegen = "GemWertNichtNotwVermoegen";

        /// <summary>
        /// Schulden Nicht notw. Vermögen
        /// </summary>
        public const string SchuldNichtNotwVermoegen = "SchuldNichtNotwVermoegen";

        /// <summary>
        /// Gemeiner Wert Junges Grundvermögen
        /// </summary>
        public const string GemWertJungesGrundvermoegen = "GemWertJungesGrundvermoegen";

        /// <summary>
        /// Schulden Junges Grundvermögen
        /// </summary>
        public const string SchuldJungesGrundvermoegen = "SchuldJungesGrundvermoegen";

        /// <summary>
        /// Gemeiner Wert Junges Vermögen
        /// </summary>
        public const string GemWertJungesVermoegen = "GemWertJungesVermoegen";

        /// <summary>
        /// Schulden Junges Vermögen
        /// </summary>
        public const string SchuldJungesVermoegen = "SchuldJungesVermoegen";

        /// <summary>
        /// Vereinfachter Ertragswert der Gesellschaft
        /// </summary>
        public const string VereinfachterErtragswertPersGes = "VereinfachterErtragswertPersGes";

        /// <summary>
        /// Substanzwert der (Personen-)Gesellschaft
        /// </summary>
        public const string SubstanzwertPersGes = "SubstanzwertPersGes";

        /// <summary>
        /// Kapitalkonten insgesamt
        /// </summary>
        public const string KapitalkontenGesamt = "KapitalkontenGesamt";

        /// <summary>
        /// Verbleibender Betrag für anteilige Firmenwert
        /// </summary>
        public const string VerbleibenderWert = "VerbleibenderWert";

        /// <summary>
        /// Verteilungsschlüssel des Restwerts in %
        /// </summary>
        public const string VerteilungProzent = "VerteilungProzent";

        /// <summary>
        /// Verteilungsschlüssel des Restwerts in Form eines Quotienten
        /// </summary>
        public const string VerteilungQuotient1 = "VerteilungQuotient1";

        /// <summary>
        /// Verteilungsschlüssel des Restwerts in Form eines Quotienten 2
        /// </summary>
        public const string VerteilungQuotient2 = "VerteilungQuotient2";

        /// <summary>
        /// Kapitalkonto des Gesellschafters (auf der Mantelbilanz steuerlich)
        /// </summary>
        public const string KapitalkontenGesellschafter = "KapitalkontenGesellschafter";

        /// <summary>
        /// Anteil am Restwert des Gesellschafters
        /// </summary>
        public const string AnteilRestwertGesellschafter = "AnteilRestwertGesellschafter";

        /// <summary>
        /// Anteil am Gesamtvermögen des Gesellschafters
        /// </summary>
        public const string AnteilGesamtvermoegenGesellschafter = "AnteilGesamtvermoegenGesellschafter";

        /// <summary>
        /// Saldo der Sonderbilanzen (sofern vorhanden)
        /// </summary>
        public const string Sonderbilanzwert = "Sonderbilanzwert";

        /// <summary>
        /// Anteilswert
        /// </summary>
        public const string AnteilswertPersGes = "AnteilswertPersGes";

        /// <summary>
        /// EwV/Anteil am Stichtag
        /// </summary>
        public const string WertAmStichtag = "WertAmStichtag";

        /// <summary>
        /// Anteil Nenner
        /// </summary>
        public const string AnteilNenner = "AnteilNenner";

        /// <summary>
        /// Anteil Zaehler
        /// </summary>
        public const string AnteilZaehler = "AnteilZaehler";

        /// <summary>
        /// Art der Lage
        /// </summary>
        public const string ArtLageGrund = "ArtLageGrund";

        /// <summary>
        /// SW für Wohnzwecke (Anteilig)
        /// </summary>
        public const string DavonWohnzweckeSW = "DavonWohnzweckeSW";

        /// <summary>
        /// SW für Betriebsvermögen (Anteilig)
        /// </summary>
        public const string DavonBetriebsvermoegenSW = "DavonBetriebsvermoegenSW";

        /// <summary>
        /// VW für Betriebsvermögen (Anteilig)
        /// </summary>
        public const string DavonBetriebsvermoegenVW = "DavonBetriebsvermoegenVW";

        /// <summary>
        /// Grundbuch
        /// </summary>
        public const string Grundbuch = "Grundbuch";

        /// <summary>
        /// IsLuFBetrieb
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Lu")]
        public const string IsLuFBetrieb = "IsLuFBetrieb";

        /// <summary>
        /// Steuerbefreit mit?
        /// </summary>
        public const string SteuerbefreitMit = "SteuerbefreitMit";

        /// <summary>
        /// Steuerbefreit nach §13
        /// </summary>
        public const string SteuerbefreitNach13 = "SteuerbefreitNach13";

        /// <summary>
        /// Anzahl
        /// </summary>
        public const string Anzahl = "Anzahl";

        /// <summary>
        /// Wertpapier
        /// </summary>
        public const string ArtLandWertpapiere = "ArtLandWertpapiere";

        /// <summary>
        /// Forderung Art
        /// </summary>
        public const string ArtWertpapiere = "ArtWertpapiere";

        /// <summary>
        /// Ausgabewert
        /// </summary>
        public const string Ausgabewert = "Ausgabewert";

        /// <summary>
        /// Anzahl Jahre
        /// </summary>
        public const string AnzahlJahre = "AnzahlJahre";

        /// <summary>
        /// Anzahl Monate
        /// </summary>
        public const string AnzahlMonate = "AnzahlMonate";

        /// <summary>
        /// Anzahl der Tage
        /// </summary>
        public const string AnzahlTage = "AnzahlTage";

        /// <summary>
        /// Datum Änderung
        /// </summary>
        public const string DatAenderung = "DatAenderung";

        /// <summary>
        /// Emissionsrendite
        /// </summary>
        public const string Emissionsrendite = "Emissionsrendite";

        /// <summary>
        /// Nenner
        /// </summary>
        public const string Nenner = "Nenner";

        /// <summary>
        /// Nennwert
        /// </summary>
        public const string Nennwert = "Nennwert";

        /// <summary>
        /// Stueckzins
        /// </summary>
        public const string Stueckzins = "Stueckzins";

        /// <summary>
        /// Zaehler
        /// </summary>
        public const string Zaehler = "Zaehler";

        /// <summary>
        /// Forderungsart
        /// </summary>
        public const string ArtDerForderung = "ArtDerForderung";

        /// <summary>
        /// Noch nicht Gutgeschriebene Zinsen
        /// </summary>
        public const string NochNichtGutgeschriebeneZinsen = "NochNichtGutgeschriebeneZinsen";

        /// <summary>
        /// Belasteter
        /// </summary>
        public const string Belasteter = "Belasteter";

        /// <summary>
        /// IdBelasteter
        /// </summary>
        public const string IdBelasteter = "IdBelasteter";

        /// <summary>
        /// Beschreibung
        /// </summary>
        public const string Beschreibung = "Beschreibung";

        /// <summary>
        /// Berechtigter
        /// </summary>
        public const string Berechtigter = "Berechtigter";

        /// <summary>
        /// IdBerechtigter
        /// </summary>
        public const string IdBerechtigter = "IdBerechtigter";

        /// <summary>
        /// Jahreswert
        /// </summary>
        public const string JahreswertSw = "JahreswertSw";

        /// <summary>
        /// Kapitalwert
        /// </summary>
        public const string KapitalwertSw = "KapitalwertSw";

        /// <summary>
        /// Kapitalwert VgL Belastung
        /// </summary>
        public const string KapitalwertVw = "KapitalwertVw";

        /// <summary>
        /// Gläubiger der Schuld
        /// </summary>
        public const string GlaeubigerSchuld = "GlaeubigerSchuld";

        /// <summary>
        /// Steuerwert der Schuld
        /// </summary>
        public const string SteuerwertSchuld = "SteuerwertSchuld";

        /// <summary>
        /// Wert bei Wohnteil, Betriebswohnung
        /// </summary>
        public const string WohnteilBetriebswohnungSchuld = "WohnteilBetriebswohnungSchuld";

        /// <summary>
        /// ist Steuerberatungskosten
        /// </summary>
        public const string IsSteuerberatungskosten = "IsSteuerberatungskosten";

        /// <summary>
        /// Beguenstigter
        /// </summary>
        public const string Beguenstigter = "Beguenstigter";

        /// <summary>
        /// IdBeguenstigter
        /// </summary>
        public const string IdBeguenstigter = "IdBeguenstigter";

        /// <summary>
        /// ArtZuwendung
        /// </summary>
        public const string ArtZuwendung = "ArtZuwendung";

        /// <summary>
        /// GesamtpreisGesamtkosten
        /// </summary>
        public const string GesamtpreisGesamtkosten = "GesamtpreisGesamtkosten";

        /// <summary>
        /// GrundstueckswertZuwendung
        /// </summary>
        public const string GrundstueckswertZuwendung = "GrundstueckswertZuwendung";

        /// <summary>
        /// SteuerwertBerechnetVorUmbau
        /// </summary>
        public const string SteuerwertBerechnetVorUmbau = "SteuerwertBerechnetVorUmbau";

        /// <summary>
        /// SteuerwertHatVorrangVorUmbau
        /// </summary>
        public const string SteuerwertHatVorrangVorUmbau = "SteuerwertHatVorrangVorUmbau";

        /// <summary>
        /// Zuwendung.Baukosten
        /// </summary>
        public const string ZuwendungBaukosten = "ZuwendungBaukosten";

        /// <summary>
        /// ZuwendungKaufpreis
        /// </summary>
        public const string ZuwendungKaufpreis = "ZuwendungKaufpreis";

        /// <summary>
        /// ZuwendungHerstellungskosten
        /// </summary>
        public const string ZuwendungHerstellungskosten = "ZuwendungHerstellungskosten";

        /// <summary>
        /// Art der Begünstigung
        /// </summary>
        public const string ArtDerBeguenstigung = "ArtDerBeguenstigung";

        /// <summary>
        /// Gesamthandvermoegen
        /// </summary>
        public const string Gesamthandvermoegen = "Gesamthandvermoegen";

        /// <summary>
        /// ist Mitunternehmernießbrauch
        /// </summary>
        public const string IsMitunternehmerNiessbrauch = "IsMitunternehmerNiessbrauch";

        /// <summary>
        /// ist Mitunternehmeranteil
        /// </summary>
        public const string IsMitunternehmerAnteil = "IsMitunternehmerAnteil";

        /// <summary>
        /// Verbindlichkeit
        /// </summary>
        public const string HoeheVerbindlichkeit = "HoeheVerbindlichkeit";

        /// <summary>
        /// Art der Beziehung
        /// </summary>
        public const string ArtBeziehung = "ArtBeziehung";

        /// <summary>
        /// Bezeichnung des Gegenstandes
        /// </summary>
        public const string BezGegenstand = "BezGegenstand";

        /// <summary>
        /// NameSchenker
        /// </summary>
        public const string NameSchenker = "NameSchenker";

        /// <summary>
        /// SteuerwertVorerwerb
        /// </summary>
        public const string SteuerwertVorerwerb = "SteuerwertVorerwerb";

        /// <summary>
        /// Verbrauch13Abs1A
        /// </summary>
        public const string Verbrauch13Abs1A = "Verbrauch13Abs1A";

        /// <summary>
        /// Verbrauch13Abs1B
        /// </summary>
        public const string Verbrauch13Abs1B = "Verbrauch13Abs1B";

        /// <summary>
        /// Zeitpunkt der Zuwendung
        /// </summary>
        public const string ZeitpunktZuwendung = "ZeitpunktZuwendung";

        /// <summary>
        /// Wert bei Beginn der Zugewinngemeinschaft
        /// </summary>
        public const string WertBeiBeginnZugewinngemeinschaft = "WertBeiBeginnZugewinngemeinschaft";

        /// <summary>
        /// ArtDesAnspruchs
        /// </summary>
        public const string ArtDesAnspruchs = "ArtDesAnspruchs";

        /// <summary>
        /// Hinterbliebenenbezuege
        /// </summary>
        public const string Hinterbliebenenbezuege = "Hinterbliebenenbezuege";

        /// <summary>
        /// Versicherungsnummer
        /// </summary>
        public const string Versicherungsnummer = "Versicherungsnummer";

        /// <summary>
        /// Datum
        /// </summary>
        public const string Datum = "Datum";

        /// <summary>
        /// Preis-Index
        /// </summary>
        public const string PreisIndex = "PreisIndex";

        /// <summary>
        /// Wert bei Zurechnung
        /// </summary>
        public const string WertBeiZurechnung = "WertBeiZurechnung";

        /// <summary>
        /// ArtErbfallkosten
        /// </summary>
        public const string ArtErbfallkosten = "ArtErbfallkosten";

        /// <summary>
        /// DatumErsterwerb
        /// </summary>
        public const string DatumErsterwerb = "DatumErsterwerb";

        /// <summary>
        /// SchuldenAktuell
        /// </summary>
        public const string SchuldenAktuell = "SchuldenAktuell";

        /// <summary>
        /// SchuldenErsterwerb
        /// </summary>
        public const string SchuldenErsterwerb = "SchuldenErsterwerb";

        /// <summary>
        /// SteuerErsterwerb
        /// </summary>
        public const string SteuerErsterwerb = "SteuerErsterwerb";

        /// <summary>
        /// VermoegenErsterwerb
        /// </summary>
        public const string VermoegenErsterwerb = "VermoegenErsterwerb";

        /// <summary>
        /// Berechtigter 1
        /// </summary>
        public const string Berechtigter1 = "Berechtigter1";

        /// <summary>
        /// Berechtigter 2
        /// </summary>
        public const string Berechtigter2 = "Berechtigter2";

        /// <summary>
        /// Berechtigter 1 Id
        /// </summary>
        public const string IdBerechtigter1 = "IdBerechtigter1";

        /// <summary>
        /// Berechtigter 2 Id
        /// </summary>
        public const string IdBerechtigter2 = "IdBerechtigter2";

        /// <summary>
        /// KapWertBerecht1
        /// </summary>
        public const string KapWertBerecht1 = "KapWertBerecht1";

        /// <summary>
        /// KapWertBerecht2
        /// </summary>
        public const string KapWertBerecht2 = "KapWertBerecht2";

        /// <summary>
        /// ArtDerBelastung
        /// </summary>
        public const string ArtDerBelastung = "ArtDerBelastung";

        /// <summary>
        /// IsMuEigenschaft1NiessbrBerechtigter
        /// </summary>
        public const string IsMuEigenschaft1NiessbrBerechtigter = "IsMuEigenschaft1NiessbrBerechtigter";

        /// <summary>
        /// IsMuEigenschaft2NiessbrBerechtigter
        /// </summary>
        public const string IsMuEigenschaft2NiessbrBerechtigter = "IsMuEigenschaft2NiessbrBerechtigter";

        /// <summary>
        /// IsMuEigenschaftAnteilseigner
        /// </summary>
        public const string IsMuEigenschaftAnteilseigner = "IsMuEigenschaftAnteilseigner";

        /// <summary>
        /// Wert Anteil
        /// </summary>
        public const string WertAnteil = "WertAnteil";
    }
}
