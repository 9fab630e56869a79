/*
 * Supplies fixed values, with no logic, for valuing a business's shares. One class holds the
 * string keys for every input and result field. Another holds user-facing error texts, the company
 * type codes, the report template file name, the yes/no texts and decimal rates. Two further
 * classes hold the report placeholder keys (prefixed TXT_) and text block keys (prefixed $$BST_).
 * All members are const, so C# copies their values into every assembly that reads them; changing a
 * value takes effect elsewhere only after those assemblies are recompiled. The define keeps the
 * SuppressMessage attributes below, which the framework marks conditional on CODE_ANALYSIS, so
 * that the CA1052 suppressions reach the analyser.
 */
#define CODE_ANALYSIS

namespace Torderel.DORVAFEN.Srv.Berechnungen.Ertragwertverfahren
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Schlüssel konstanten von den Eingabewerten der Handakte.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EwVEingabewerteKeys
    {
        #region Block Allgemein
        /// <summary>
        /// Schlüsselkonstante für die Mandantennummer.
        /// </summary>
        public const string MdtNummer = "MdtNummer";

        /// <summary>
        /// Schlüsselkonstante für den Mandantenname.
        /// </summary>
        public const string MdtName = "MDTNAME";

        /// <summary>
        /// Schlüsselkonstante für die Bezeichnung.
        /// </summary>
        public const string Bezeichnung = "BEZEICHNUNG";

        /// <summary>
        /// Schlüsselkonstante für die Steuernummer.
        /// </summary>
        public const string AllgemSteuerNr = "STEUERNR";

        /// <summary>
        /// Schlüsselkonstante für die Guid des Adressaten.
        /// </summary>
        public const string LastSddAdressatGuid = "LastSddAdressatGuid";

        /// <summary>
        /// Schlüsselkonstante für das RefreshDate.
        /// </summary>
        public const string LastSddRefreshDate = "LastSddRefreshDate";

        /// <summary>
        /// Schlüsselkonstante für den Unternehmensname.
        /// </summary>
        public const string AllgemUnternehmensname = "UNTERNEHMENSNAME";

        /// <summary>
        /// Schlüsselkonstante für die Strasse.
        /// </summary>
        public const string AllgemStrasse = "STRASSE";

        /// <summary>
        /// Schlüsselkonstante für die PLZ.
        /// </summary>
        public const string AllgemPLZ = "PLZ";

        /// <summary>
        /// Schlüsselkonstante für den Ort.
        /// </summary>
        public const string AllgemOrt = "ORT";

        /// <summary>
        /// Schlüsselkonstante für den Bewertungsstichtag.
        /// </summary>
        public const string Bewertungsstichtag = "BEWERTUNGSSTICHTAG";

        /// <summary>
        /// Schlüsselkonstante für Einzelunternehmen.
        /// </summary>
        public const string EinzelU = "EinzelU";

        /// <summary>
        /// Schlüsselkonstante für Personengesellschaft .
        /// </summary>
        public const string PersGes = "PersGes";

        /// <summary>
        /// Schlüsselkonstante für Kapitalgesellschaft.
        /// </summary>
        public const string Kapges = "Kapges";
        #endregion

        #region Block Unternehmensart
        /// <summary>
        /// Schlüsselkonstante für die Unternehmensart. Notwendige Eingabe.
        /// </summary>
        public const string Unternehmensart = "Unternehmensart";

        /// <summary>
        /// Schlüsselkonstante für das kalenderjahr identische Wirtschaftsjahr.
        /// </summary>
        public const string IdentWjJa = "IdentWj";

        /// <summary>
        /// Schlüsselkonstante für den Bilanzstichtag.
        /// </summary>
        public const string Bilanzstichtag = "BILANZSTICHTAG";

        /// <summary>
        /// Schlüsselkonstante für das 1. kalenderjahr abweichende Wj1A.
        /// </summary>
        public const string Wirtschaftsjahr1A = "Wirtschaftsjahr1A";

        /// <summary>
        /// Schlüsselkonstante für das 2. kalenderjahr abweichende Wj2A.
        /// </summary>
        public const string Wirtschaftsjahr2A = "Wirtschaftsjahr2A";

        /// <summary>
        /// Schlüsselkonstante für das 3. kalenderjahr abweichende Wj3A.
        /// </summary>
        public const string Wirtschaftsjahr3A = "Wirtschaftsjahr3A";

        /// <summary>
        /// Schlüsselkonstante für den 1. kalenderjahr entsprechende Wj1B.
        /// </summary>
        public const string Wirtschaftsjahr1B = "Wirtschaftsjahr1B";

        /// <summary>
        /// Schlüsselkonstante für die 2. kalenderjahr entsprechende Wj2B.
        /// </summary>
        public const string Wirtschaftsjahr2B = "Wirtschaftsjahr2B";

        /// <summary>
        /// Schlüsselkonstante für die 3. kalenderjahr entsprechende Wj3B.
        /// </summary>
        public const string Wirtschaftsjahr3B = "Wirtschaftsjahr3B";
        #endregion

        #region Block Vorläufiges Ergebnis
        /// <summary>
        /// Schlüsselkonstante für den Gewinn erstes Wirtschaftsjahr.
        /// </summary>
        public const string Gewinn1 = "Gewinn1";

        /// <summary>
        /// Schlüsselkonstante für den Gewinn zweites Wirtschaftsjahr.
        /// </summary>
        public const string Gewinn2 = "Gewinn2";

        /// <summary>
        /// Schlüsselkonstante für den Gewinn drittes Wirtschaftsjahr.
        /// </summary>
        public const string Gewinn3 = "Gewinn3";

        /// <summary>
        /// Schlüsselkonstante für die Sonder-AfA erstes Wirtschaftsjahr.
        /// </summary>
        public const string SonderAfa1 = "SonderAfa1";

        /// <summary>
        /// Schlüsselkonstante für die Sonder-AfA zweites Wirtschaftsjahr.
        /// </summary>
        public const string SonderAfa2 = "SonderAfa2";

        /// <summary>
        /// Schlüsselkonstante für die Sonder-AfA drittes Wirtschaftsjahr.
        /// </summary>
        public const string SonderAfa3 = "SonderAfa3";

        /// <summary>
        /// Schlüsselkonstante für die bewertungsbedingte Abschlag erstes Wirtschaftsjahr.
        /// </summary>
        public const string BewAbschlag1 = "BewAbschlag1";

        /// <summary>
        /// Schlüsselkonstante für die bewertungsbedingte Abschlag zweites Wirtschaftsjahr.
        /// </summary>
        public const string BewAbschlag2 = "BewAbschlag2";

        /// <summary>
        /// Schlüsselkonstante für die bewertungsbedingte Abschlag drittes Wirtschaftsjahr.
        /// </summary>
        public const string BewAbschlag3 = "BewAbschlag3";

        /// <summary>
        /// Schlüsselkonstante für die Steuerfreie Zuführung zur Rücklage erstes Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieZufuehrung1 = "SteuerfreieZufuehrung1";

        /// <summary>
        /// Schlüsselkonstante für die Steuerfreie Zuführung zur Rücklage zweites Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieZufuehrung2 = "SteuerfreieZufuehrung2";

        /// <summary>
        /// Schlüsselkonstante für die Steuerfreie Zuführung zur Rücklage drittes Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieZufuehrung3 = "SteuerfreieZufuehrung3";

        /// <summary>
        /// Schlüsselkonstante für die AfA auf den Firmenwert erstes Wirtschaftsjahr.
        /// </summary>
        public const string AfaFirmenwert1 = "AfaFirmenwert1";

        /// <summary>
        /// Schlüsselkonstante für die AfA auf den Firmenwert zweites Wirtschaftsjahr.
        /// </summary>
        public const string AfaFirmenwert2 = "AfaFirmenwert2";

        /// <summary>
        /// Schlüsselkonstante für die AfA auf den Firmenwert drittes Wirtschaftsjahr.
        /// </summary>
        public const string AfaFirmenwert3 = "AfaFirmenwert3";

        /// <summary>
        /// Schlüsselkonstante für die außerordentlichen Aufwendungen erstes Wirtschaftsjahr.
        /// </summary>
        public const string AoAufwand1 = "AoAufwand1";

        /// <summary>
        /// Schlüsselkonstante für die außerordentlichen Aufwendungen zweites Wirtschaftsjahr.
        /// </summary>
        public const string AoAufwand2 = "AoAufwand2";

        /// <summary>
        /// Schlüsselkonstante für die außerordentlichen Aufwendungen drittes Wirtschaftsjahr.
        /// </summary>
        public const string AoAufwand3 = "AoAufwand3";

        /// <summary>
        /// Schlüsselkonstante für die Erhöhung der Investitionszulage erstes Wirtschaftsjahr.
        /// </summary>
        public const string InvZulErhoehung1 = "InvZulErhoehung1";

        /// <summary>
        /// Schlüsselkonstante für die Erhöhung der Investitionszulage zweites Wirtschaftsjahr.
        /// </summary>
        public const string InvZulErhoehung2 = "InvZulErhoehung2";

        /// <summary>
        /// Schlüsselkonstante für die Erhöhung der Investitionszulage drittes Wirtschaftsjahr.
        /// </summary>
        public const string InvZulErhoehung3 = "InvZulErhoehung3";

        /// <summary>
        /// Schlüsselkonstante für den Ertragssteueraufwand erstes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragsteuerAufwand1 = "ErtragsteuerAufwand1";

        /// <summary>
        /// Schlüsselkonstante für den Ertragssteueraufwand zweites Wirtschaftsjahr.
        /// </summary>
        public const string ErtragsteuerAufwand2 = "ErtragsteuerAufwand2";

        /// <summary>
        /// Schlüsselkonstante für den Ertragssteueraufwand drittes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragsteuerAufwand3 = "ErtragsteuerAufwand3";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Grundstücken erstes Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwGrund1 = "AufwNichtNotwGrund1";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Grundstücken zweites Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwGrund2 = "AufwNichtNotwGrund2";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Grundstücken drittes Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwGrund3 = "AufwNichtNotwGrund3";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Vermögensteilen erstes Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwVermoegen1 = "AufwNichtNotwVermoegen1";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Vermögensteilen zweites Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwVermoegen2 = "AufwNichtNotwVermoegen2";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei nicht betriebsnotwendigen Vermögensteilen drittes Wirtschaftsjahr.
        /// </summary>
        public const string AufwNichtNotwVermoegen3 = "AufwNichtNotwVermoegen3";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei jungem Vermögen erstes Wirtschaftsjahr.
        /// </summary>
        public const string AufwJungesVermoegen1 = "AufwJungesVermoegen1";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei jungem Vermögen zweites Wirtschaftsjahr.
        /// </summary>
        public const string AufwJungesVermoegen2 = "AufwJungesVermoegen2";

        /// <summary>
        /// Schlüsselkonstante für den Aufwand bei jungem Vermögen drittes Wirtschaftsjahr.
        /// </summary>
        public const string AufwJungesVermoegen3 = "AufwJungesVermoegen3";

        /// <summary>
        /// Schlüsselkonstante für den Verluste aus Beteiligungen erstes Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsverluste1 = "Beteiligungsverluste1";

        /// <summary>
        /// Schlüsselkonstante für den Verluste aus Beteiligungen zweites Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsverluste2 = "Beteiligungsverluste2";

        /// <summary>
        /// Schlüsselkonstante für den Verluste aus Beteiligungen drittes Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsverluste3 = "Beteiligungsverluste3";

        /// <summary>
        /// Schlüsselkonstante für den Auflösung steuerfreier Rücklagen erstes Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieRL1 = "SteuerfreieRL1";

        /// <summary>
        /// Schlüsselkonstante für den Auflösung steuerfreier Rücklagen zweites Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieRL2 = "SteuerfreieRL2";

        /// <summary>
        /// Schlüsselkonstante für den Auflösung steuerfreier Rücklagen drittes Wirtschaftsjahr.
        /// </summary>
        public const string SteuerfreieRL3 = "SteuerfreieRL3";

        /// <summary>
        /// Schlüsselkonstante für den Zuschreibung zum Anlagevermögen erstes Wirtschaftsjahr.
        /// </summary>
        public const string Zuschreibung1 = "Zuschreibung1";

        /// <summary>
        /// Schlüsselkonstante für den Zuschreibung zum Anlagevermögen zweites Wirtschaftsjahr.
        /// </summary>
        public const string Zuschreibung2 = "Zuschreibung2";

        /// <summary>
        /// Schlüsselkonstante für den Zuschreibung zum Anlagevermögen drittes Wirtschaftsjahr.
        /// </summary>
        public const string Zuschreibung3 = "Zuschreibung3";

        /// <summary>
        /// Schlüsselkonstante für den Veräußerungsgewinn erstes Wirtschaftsjahr.
        /// </summary>
        public const string Veraeusserungsgewinn1 = "Veraeusserungsgewinn1";

        /// <summary>
        /// Schlüsselkonstante für den Veräußerungsgewinn zweites Wirtschaftsjahr.
        /// </summary>
        public const string Veraeusserungsgewinn2 = "Veraeusserungsgewinn2";

        /// <summary>
        /// Schlüsselkonstante für den Veräußerungsgewinn drittes Wirtschaftsjahr.
        /// </summary>
        public const string Veraeusserungsgewinn3 = "Veraeusserungsgewinn3";

        /// <summary>
        /// Schlüsselkonstante für den Außerordentliche Erträge erstes Wirtschaftsjahr.
        /// </summary>
        public const string AoErtrag1 = "AoErtrag1";

        /// <summary>
        /// Schlüsselkonstante für den Außerordentliche Erträge zweites Wirtschaftsjahr.
        /// </summary>
        public const string AoErtrag2 = "AoErtrag2";

        /// <summary>
        /// Schlüsselkonstante für den Außerordentliche Erträge drittes Wirtschaftsjahr.
        /// </summary>
        public const string AoErtrag3 = "AoErtrag3";

        /// <summary>
        /// Schlüsselkonstante für den Minderung aufgrund der Investitionszulage erstes Wirtschaftsjahr.
        /// </summary>
        public const string InvZulMinderung1 = "InvZulMinderung1";

        /// <summary>
        /// Schlüsselkonstante für den Minderung aufgrund der Investitionszulage zweites Wirtschaftsjahr.
        /// </summary>
        public const string InvZulMinderung2 = "InvZulMinderung2";

        /// <summary>
        /// Schlüsselkonstante für den Minderung aufgrund der Investitionszulage drittes Wirtschaftsjahr.
        /// </summary>
        public const string InvZulMinderung3 = "InvZulMinderung3";

        /// <summary>
        /// Schlüsselkonstante für den Unternehmerlohn erstes Wirtschaftsjahr.
        /// </summary>
        public const string Unternehmerlohn1 = "Unternehmerlohn1";

        /// <summary>
        /// Schlüsselkonstante für den Unternehmerlohn zweites Wirtschaftsjahr.
        /// </summary>
        public const string Unternehmerlohn2 = "Unternehmerlohn2";

        /// <summary>
        /// Schlüsselkonstante für den Unternehmerlohn drittes Wirtschaftsjahr.
        /// </summary>
        public const string Unternehmerlohn3 = "Unternehmerlohn3";

        /// <summary>
        /// Schlüsselkonstante für die Erstattung von Ertragssteuer erstes Wirtschaftsjahr.
        /// </summary>
        public const string ErstattungErtragsteuer1 = "ErstattungErtragsteuer1";

        /// <summary>
        /// Schlüsselkonstante für die Erstattung von Ertragssteuer zweites Wirtschaftsjahr.
        /// </summary>
        public const string ErstattungErtragsteuer2 = "ErstattungErtragsteuer2";

        /// <summary>
        /// Schlüsselkonstante für die Erstattung von Ertragssteuer drittes Wirtschaftsjahr.
        /// </summary>
        public const string ErstattungErtragsteuer3 = "ErstattungErtragsteuer3";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Grundstücken erstes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwGrund1 = "ErtragNichtNotwGrund1";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Grundstücken zweites Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwGrund2 = "ErtragNichtNotwGrund2";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Grundstücken drittes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwGrund3 = "ErtragNichtNotwGrund3";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Vermögensteilen erstes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwVermoegen1 = "ErtragNichtNotwVermoegen1";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Vermögensteilen zweites Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwVermoegen2 = "ErtragNichtNotwVermoegen2";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei nicht betriebsnotwendigen Vermögensteilen drittes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragNichtNotwVermoegen3 = "ErtragNichtNotwVermoegen3";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag aus Beteiligungen erstes Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsertrag1 = "Beteiligungsertrag1";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag aus Beteiligungen zweites Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsertrag2 = "Beteiligungsertrag2";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag aus Beteiligungen drittes Wirtschaftsjahr.
        /// </summary>
        public const string Beteiligungsertrag3 = "Beteiligungsertrag3";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei jungem Vermögen erstes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragJungesVermoegen1 = "ErtragJungesVermoegen1";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei jungem Vermögen zweites Wirtschaftsjahr.
        /// </summary>
        public const string ErtragJungesVermoegen2 = "ErtragJungesVermoegen2";

        /// <summary>
        /// Schlüsselkonstante für den Ertrag bei jungem Vermögen drittes Wirtschaftsjahr.
        /// </summary>
        public const string ErtragJungesVermoegen3 = "ErtragJungesVermoegen3";

        /// <summary>
        /// Schlüsselkonstante für die Sonstige Hinzurechnung/Kürzungen erstes Wirtschaftsjahr.
        /// </summary>
        public const string SonstHinzuKuerz1 = "SonstHinzuKuerz1";

        /// <summary>
        /// Schlüsselkonstante für die Sonstige Hinzurechnung/Kürzungen zweites Wirtschaftsjahr.
        /// </summary>
        public const string SonstHinzuKuerz2 = "SonstHinzuKuerz2";

        /// <summary>
        /// Schlüsselkonstante für die Sonstige Hinzurechnung/Kürzungen drittes Wirtschaftsjahr.
        /// </summary>
        public const string SonstHinzuKuerz3 = "SonstHinzuKuerz3";
        #endregion

        #region Block Berechnung Einzelunternehmen/ Personengesellschaft
        /// <summary>
        /// Schlüsselkonstante für den Eigenkapitalertrag.
        /// </summary>
        public const string EigenErtragswert = "EigenErtragswert";

        /// <summary>
        /// Schlüsselkonstante für den Basiszinssatz.
        /// </summary>
        public const string BasisZinssatz = "BasisZinssatz";

        /// <summary>
        /// Schlüsselkonstante für den Risikozuschlag.
        /// </summary>
        public const string Risikozuschlag = "Risikozuschlag";
        #endregion

        #region Block Berechnung Kapitalgesellschaft
        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von Beteiligungen.
        /// </summary>
        public const string GemWertBeteiligungGesellschaft = "GemWertBeteiligungGesellschaft";
        #endregion

        #region Block Nicht betriebsnotwendiges Vermögen/ Schulden
        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von nicht betriebsnotwendigen Grundstücken.
        /// </summary>
        public const string GemWertNichtNotwGrund = "GemWertNichtNotwGrund";

        /// <summary>
        /// Schlüsselkonstante für die Schulden bei nicht betriebsnotwendigen Grundstücken.
        /// </summary>
        public const string SchuldNichtNotwGrund = "SchuldNichtNotwGrund";

        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von nicht betriebsnotwendigem Vermögen.
        /// </summary>
        public const string GemWertNichtNotwVermoegen = "GemWertNichtNotwVermoegen";

        /// <summary>
        /// Schlüsselkonstante für die Schulden bei nicht betriebsnotwendigem Vermögen.
        /// </summary>
        public const string SchuldNichtNotwVermoegen = "SchuldNichtNotwVermoegen";

        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von Jungem Grundvermögen.
        /// </summary>
        public const string GemWertJungesGrundvermoegen = "GemWertJungesGrundvermoegen";

        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von Schuld bei jungem Grundvermögen.
        /// </summary>
        public const string SchuldJungesGrundvermoegen = "SchuldJungesGrundvermoegen";

        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von Jungem Vermögen.
        /// </summary>
        public const string GemWertJungesVermoegen = "GemWertJungesVermoegen";

        /// <summary>
        /// Schlüsselkonstante für den gemeinen Wert von Schulden bei jungem Vermögen .
        /// </summary>
        public const string SchuldJungesVermoegen = "SchuldJungesVermoegen";
        #endregion

        #region Block Substanzwert Einzelunternehmen/ Personengesellschaft
        /// <summary>
        /// Schlüsselkonstante für den Substanzwert bei einem Einzelunternehmen.
        /// </summary>
        public const string SubstanzwertEinzelU = "SubstanzwertEinzelU";

        /// <summary>
        /// Schlüsselkonstante für den Substanzwert bei einer Personengesellschaft.
        /// </summary>
        public const string SubstanzwertPersGes = "SubstanzwertPersGes";

        /// <summary>
        /// Schlüsselkonstante für die Gesamte Kapitalkonten aller Gesellschafter.
        /// </summary>
        public const string KapitalkontenGesamt = "KapitalkontenGesamt";

        /// <summary>
        /// Schlüsselkonstante für die Auswahl der Verteilung nach Prozent bei Personengesellschaft.
        /// </summary>
        public const string ProzentPersGJa = "ProzentPersGJa";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Kapitalkonten nach Prozent.
        /// </summary>
        public const string VerteilungProzent = "VerteilungProzent";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Kapitalkonten nach Quotient (1).
        /// </summary>
        public const string VerteilungQuotient1 = "VerteilungQuotient1";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Kapitalkonten nach Quotient (2).
        /// </summary>
        public const string VerteilungQuotient2 = "VerteilungQuotient2";

        /// <summary>
        /// Schlüsselkonstante für die eigenen Kapitalkonten der Gesellschafter.
        /// </summary>
        public const string KapitalkontenGesellschafter = "KapitalkontenGesellschafter";

        /// <summary>
        /// Schlüsselkonstante für den Sonderbilanzwert bei Einzelunternehmen.
        /// </summary>
        public const string Sonderbilanzwert = "Sonderbilanzwert";
        #endregion

        #region Block Substanzwert Kapitalgesellschaft
        /// <summary>
        /// Schlüsselkonstante für den Substanzwert.
        /// </summary>
        public const string SubstanzwertKapges = "SubstanzwertKapges";

        /// <summary>
        /// Schlüsselkonstante für die Auswahl der Verteilung nach Beteiligung nach Prozent.
        /// </summary>
        public const string ProzentKapgesJa = "ProzentKapgesJa";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Beteiligung nach Prozent.
        /// </summary>
        public const string BeteiligungProzent = "BeteiligungProzent";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Beteiligung nach Quotient (1).
        /// </summary>
        public const string BeteiligungQuotient1 = "BeteiligungQuotient1";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Beteiligung nach Quotient (2).
        /// </summary>
        public const string BeteiligungQuotient2 = "BeteiligungQuotient2";

        /// <summary>
        /// Schlüsselkonstante für das Nennkapital.
        /// </summary>
        public const string Nennkapital = "Nennkapital";

        /// <summary>
        /// Schlüsselkonstante für Kapital ist nicht relevant.
        /// </summary>
        public const string KapitalIrrelevantJa = "KapitalIrrelevantJa";

        /// <summary>
        /// Schlüsselkonstante für das eingezahltes Kapital.
        /// </summary>
        public const string EingezahltesKapital = "EingezahltesKapital";
        #endregion

        #region Block Berechnung Vorläufiges Ergebnis
        /// <summary>
        /// Schlüsselkonstante für das vorläufiges Ergebnis erstes Wirtschaftsjahr.
        /// </summary>
        public const string VorlErgebnis1 = "VorlErgebnis1";

        /// <summary>
        /// Schlüsselkonstante für das vorläufiges Ergebnis zweites Wirtschaftsjahr.
        /// </summary>
        public const string VorlErgebnis2 = "VorlErgebnis2";

        /// <summary>
        /// Schlüsselkonstante für das vorläufiges Ergebnis drittes Wirtschaftsjahr.
        /// </summary>
        public const string VorlErgebnis3 = "VorlErgebnis3";

        /// <summary>
        /// Schlüsselkonstante für die pauschale Ertragsteuer erstes Wirtschaftsjahr.
        /// </summary>
        public const string PauschErtragsteuer1 = "PauschErtragsteuer1";

        /// <summary>
        /// Schlüsselkonstante für die pauschale Ertragsteuer zweites Wirtschaftsjahr.
        /// </summary>
        public const string PauschErtragsteuer2 = "PauschErtragsteuer2";

        /// <summary>
        /// Schlüsselkonstante für die pauschale Ertragsteuer drittes Wirtschaftsjahr.
        /// </summary>
        public const string PauschErtragsteuer3 = "PauschErtragsteuer3";

        /// <summary>
        /// Schlüsselkonstante für das ohne Berücksichtigung der Ertragsteuer erstes Wirtschaftsjahr.
        /// </summary>
        public const string Ergebnis1 = "Ergebnis1";

        /// <summary>
        /// Schlüsselkonstante für das ohne Berücksichtigung der Ertragsteuer zweites Wirtschaftsjahr.
        /// </summary>
        public const string Ergebnis2 = "Ergebnis2";

        /// <summary>
        /// Schlüsselkonstante für das ohne Berücksichtigung der Ertragsteuer drittes Wirtschaftsjahr.
        /// </summary>
        public const string Ergebnis3 = "Ergebnis3";
        #endregion

        #region Block Zukünftiger Ertragswert
        /// <summary>
        /// Schlüsselkonstante für den durchschnittlichen Ertrag.
        /// </summary>
        public const string Durchschnittsertrag = "Durchschnittsertrag";

        /// <summary>
        /// Schlüsselkonstante für den zukünftigen Ertragswert.
        /// </summary>
        public const string ZukuenftigerErtragswert = "ZukuenftigerErtragswert";

        /// <summary>
        /// Schlüsselkonstante für den Kapitalzinssatz
        /// </summary>
        public const string Kapitalzins = "Kapitalzins";

        /// <summary>
        /// Schlüsselkonstante für den Kapitalisierungsfaktor der ewigen Rente
        /// </summary>
        public const string Kapitalfaktor = "Kapitalfaktor";
        #endregion

        #region Block Vorläufiger Ertragswert
        /// <summary>
        /// Schlüsselkonstante für den vorläufigen Ertragswert.
        /// </summary>
        public const string VorlErtragswert = "VorlErtragswert";
        #endregion

        #region Block Bewertungsergebnis
        /// <summary>
        /// Schlüsselkonstante für den vereinfachten Ertragswert (EU).
        /// </summary>
        public const string VereinfachterErtragswertEinzelU = "VereinfachterErtragswertEinzelU";

        /// <summary>
        /// Schlüsselkonstante für den verbleibender Wert.
        /// </summary>
        public const string VerbleibenderWert = "VerbleibenderWert";

        /// <summary>
        /// Schlüsselkonstante für den vereinfachten Ertragswert (PersG).
        /// </summary>
        public const string VereinfachterErtragswertPersGes = "VereinfachterErtragswertPersGes";

        /// <summary>
        /// Schlüsselkonstante für den anteiliger Restwertanteil.
        /// </summary>
        public const string AnteilRestwertGesellschafter = "AnteilRestwertGesellschafter";

        /// <summary>
        /// Schlüsselkonstante für das anteilige Gesamtvermögen.
        /// </summary>
        public const string AnteilGesamtvermoegenGesellschafter = "AnteilGesamtvermoegenGesellschafter";

        /// <summary>
        /// Schlüsselkonstante für den Anteilswert.
        /// </summary>
        public const string AnteilswertPersGes = "AnteilswertPersGes";

        /// <summary>
        /// Schlüsselkonstante für den vereinfachten Ertragswert (KapG).
        /// </summary>
        public const string VereinfachterErtragswertKapges = "VereinfachterErtragswertKapges";

        /// <summary>
        /// Schlüsselkonstante für den sich rechnerisch ergebende Wert des Nennkapitals.
        /// </summary>
        public const string AnteilNennkapital = "AnteilNennkapital";

        /// <summary>
        /// Schlüsselkonstante für den anteiligen Ertragswert.
        /// </summary>
        public const string AnteilNennkapitalGesellschafter = "AnteilNennkapitalGesellschafter";

        /// <summary>
        /// Schlüsselkonstante für somit gesamt Wert des eingezahlten Nennkapitals.
        /// </summary>
        public const string WertNennkapital = "WertNennkapital";

        /// <summary>
        /// Schlüsselkonstante für so dass sich folgender Anteilswert.
        /// </summary>
        public const string WertAnteilKapges = "WertAnteilKapges";
        #endregion

        /// <summary>
        /// The private constructor means nothing outside this class can create an instance. No
        /// outside type can derive from it either, because a derived constructor would need an
        /// accessible base constructor. That is why the class can stay unsealed, with the CA1052
        /// warning suppressed above. The keys are only ever read through the type name, for example
        /// EwVEingabewerteKeys.Gewinn1, which yields "Gewinn1". The year-dependent keys come in
        /// groups of three with suffixes 1 to 3, one per financial year. Adding a correction item
        /// therefore means adding all three members so the groups stay parallel.
        /// </summary>
        private EwVEingabewerteKeys()
        {
        }
    }

    /// <summary>
    /// Sammlung aller fachlichen Konstanten zum Ertragswertverfahren.
    /// </summary>
    public sealed class EwVFachkonstanten
    {
        #region Block Fehlerausgabe
        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Wirtschaftsjahren liegt.
        /// </summary>
        public const string ErrorWirtschaftsjahr = "Kein gültiges Wirtschaftsjahr!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei der der Eingabe liegt - nur 0-100 erlaubt.
        /// </summary>
        public const string ErrorWerte0Bis100 = "Gültig sind nur Werte von 0 bis 100,00 %!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei dem der Eingabe liegt - nur 0 bis Nennkapital erlaubt.
        /// </summary>
        public const string ErrorEingezahltesKapital = "Eingabe von 0 bis max. Nennkapital!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den eingezahltem Kapital ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorEingezahltesKapitalMandatory = "Eingezahltes Kapital darf nicht leer sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Prozent ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorProzentsatzMandatory = "Prozentsatz darf nicht leer sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Quotient ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorQuotientMandatory = "Quotient darf nicht leer sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Quotient das Wertebereich von 0 bis 9999 überschreiten ist bzw die Eingabe einen Fehler enthällt.
        /// </summary>
        public const string ErrorQuot1WertebereichBis9999 = "Gültig sind nur Werte von 0 bis 9999!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Quotient das Wertebereich von 0 bis 9999 überschreiten ist bzw die Eingabe einen Fehler enthällt.
        /// </summary>
        public const string ErrorQuot2WertebereichBis9999 = "Gültig sind nur Werte von größer 0 bis 9999!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Quotienten ist. Quotient 1 ist höher als Quotient 2.
        /// </summary>
        public const string ErrorQuotient = "Quotient eins darf nicht größer als Quotient zwei sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Bewertungsstichtag ist.
        /// </summary>
        public const string ErrorBewertungsstichtag = "Gültig ab 1.1.2007!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Bilanzstichtag ist.
        /// </summary>
        public const string ErrorBilanzstichtag = "Gültig ab 1.1.2006!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei einen Stichtag.
        /// </summary>
        public const string ErrorStichtage = "Der Bilanzstichtag darf nicht nach dem Bewertungsstichtag liegen!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Wirtschaftsjahren ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorWirtschaftsjahrMandatory = "Wirtschaftsjahr darf nicht leer sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Wirtschaftsjahren bei kalenderjahrabweichende Jahreszahl liegt ist.
        /// </summary>
        public const string ErrorJahrAbweichend = "Geben Sie für kalenderjahrabweichende Wirtschaftsjahre zulässige Jahreszahlen ein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Wirtschaftsjahren bei identischen Jahreszahlen liegt.
        /// </summary>
        public const string ErrorJahrKorrekt = "Geben Sie für die Wirtschaftsjahre zulässige Jahreszahlen ein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn bei den Wirtschaftsjahren sich alle Jahreszahlen in der ersten Zeile liegen.
        /// </summary>
        public const string ErrorPositionWirtschaftsjahr = "Bei Angabe einer einzigen Jahreszahl je Wirtschaftsjahr ist diese in das zweite Eingabefeld einzutragen!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Bilanzstichtag nicht 31.12. ist.
        /// </summary>
        public const string ErrorBilanzstichtag31 = "Ändern Sie den Bilanzstichtag auf 31.12.!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Bilanzstichtag der 31.12. ist.
        /// </summary>
        public const string ErrorBilanzstichtagNicht31 = "Der Bilanzstichtag darf nicht der 31.12. sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Nennkapital ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorNennkapitalMandatory = "Nennkapital darf nicht leer sein!";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn der Fehler bei den Basiszinssatz ein Mandatory-Fehler ist.
        /// </summary>
        public const string ErrorBasisZinssatzMandatory = "Basiszinssatz darf nicht leer sein!";
        #endregion

        #region Block Unternehmensart
        /// <summary>
        /// Konstante für den Ausgabetext, wenn Einzelunternehmen angehakt ist.
        /// </summary>
        public const string Einzelunternehmen = "EinzelU";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn Personengesellschaft angehakt ist.
        /// </summary>
        public const string Personengesellschaft = "PersGes";

        /// <summary>
        /// Konstante für den Ausgabetext, wenn Kapitalgesellschaft angehakt ist.
        /// </summary>
        public const string Kapitalgesellschaft = "KapGes";
        #endregion

        #region Block Vorlagendatei
        /// <summary>
        /// Konstante für den Vorlagendateinamen der Auswertung.
        /// </summary>
        public const string VorlagendateiAuswertung = "EwV.vl";
        #endregion

        #region Block Text
        /// <summary>
        /// Konstante für den Text, wenn ja angewählt ist.
        /// </summary>
        public const string Ja = "ja";

        /// <summary>
        /// Konstante für den Text, wenn nein angewählt ist.
        /// </summary>
        public const string Nein = "nein";
        #endregion

        /// <summary>
        /// Pauschalsatz für Ertragsteuer.
        /// </summary>
        public const decimal FaktorPauschErtragsteuer = 0.30M;

        /// <summary>
        /// Änderungsrechnenwert für Durchschnittszahl 2.
        /// </summary>
        public const decimal RechenwertDurchschnittZwei = 2.00M;

        /// <summary>
        /// Änderungsrechnenwert für Durchschnittszahl 3.
        /// </summary>
        public const decimal RechenwertDurchschnittDrei = 3.00M;

        /// <summary>
        /// Basiszinssatz 2007.
        /// </summary>
        public const decimal Basiszins2007 = 4.02M;

        /// <summary>
        /// Basiszinssatz 2008.
        /// </summary>
        public const decimal Basiszins2008 = 4.58M;

        /// <summary>
        /// Basiszinssatz 2009.
        /// </summary>
        public const decimal Basiszins2009 = 3.61M;

        /// <summary>
        /// Basiszinssatz 2010.
        /// </summary>
        public const decimal Basiszins2010 = 3.98M;

        /// <summary>
        /// Basiszinssatz 2011.
        /// </summary>
        public const decimal Basiszins2011 = 3.43M;

        /// <summary>
        /// Basiszinssatz 2012.
        /// </summary>
        public const decimal Basiszins2012 = 2.44M;

        /// <summary>
        /// Basiszinssatz 2013.
        /// </summary>
        public const decimal Basiszins2013 = 2.04M;

        /// <summary>
        /// Here the class is already sealed, and the private constructor only stops instances from
        /// being created. The decimal members use the M suffix, so they are exact decimal values
        /// rather than binary floating point; 0.30M stays exactly 0.30. The yearly base rates are
        /// written as percentage points, while the flat income tax rate is a fraction. So 4.02 for
        /// 2007 corresponds to the fraction 0.0402, and combining the two kinds of value needs a
        /// division by 100. The same percentage scale matches the 0 to 100,00 % range named in
        /// ErrorWerte0Bis100.
        /// </summary>
        private EwVFachkonstanten()
        {
        }
    }

    /// <summary>
    /// Platzhalter-Schlüsselkonstanten zur Auswertung im SDD.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EwVPlatzhalterAuswertungKeys
    {
        /// <summary>
        /// Schlüsselkonstante für die Auswertung.
        /// </summary>
        public const string Auswertung = "TXT_AUSWERTUNG";

        /// <summary>
        /// Schlüsselkonstante für die Unternehmensart.
        /// </summary>
        public const string Unternehmensart = "TXT_UNTERNEHMENSART";

        /// <summary>
        /// Schlüsselkonstante für die Absatz der Unternehmensart.
        /// </summary>
        public const string AbsatzGesellschaft = "TXT_EINZELU_PERSGES_KAPGES";

        /// <summary>
        /// Schlüsselkonstante für das kalendaerjahr identische Wirtschaftsjahr.
        /// </summary>
        public const string Wirtschaftsjahre = "TXT_IDENT_WJ";

        /// <summary>
        /// Schlüsselkonstante für die Kapitalrelevanz.
        /// </summary>
        public const string Kapitalrelevanz = "TXT_KAPRELEVANZ";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Kapitalkonten nach Prozent.
        /// </summary>
        public const string PersGesVerteilungProzent = "TXT_PG_VERT_PROZ";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Kapitalkonten nach Quotient.
        /// </summary>
        public const string PersGesVerteilungQuotient = "TXT_PG_VERT_QUOT";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Beteiligung nach Prozent.
        /// </summary>
        public const string KapgesBeteiligungProzent = "TXT_KG_BETEILIG_PROZ";

        /// <summary>
        /// Schlüsselkonstante für Verteilung nach Beteiligung nach Quotient.
        /// </summary>
        public const string KapgesBeteiligungQuotient = "TXT_KG_BETEILIG_QUOT";

        /// <summary>
        /// Schlüsselkonstante für die 1. kalenderjahr abweichende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj1A = "TXT_WJ1A";

        /// <summary>
        /// Schlüsselkonstante für die 1. kalenderjahr entsprechende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj1B = "TXT_WJ1B";

        /// <summary>
        /// Schlüsselkonstante für die 2. kalenderjahr abweichende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj2A = "TXT_WJ2A";

        /// <summary>
        /// Schlüsselkonstante für die 2. kalenderjahr entsprechende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj2B = "TXT_WJ2B";

        /// <summary>
        /// Schlüsselkonstante für die 3. kalenderjahr abweichende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj3A = "TXT_WJ3A";

        /// <summary>
        /// Schlüsselkonstante für die 3. kalenderjahr entsprechende Wirtschaftsjahr: Jahreszahl.
        /// </summary>
        public const string Wj3B = "TXT_WJ3B";

        /// <summary>
        /// Schlüsselkonstante für Schreibstrich 1 bei Gewinn.
        /// </summary>
        public const string Schraegstrich1 = "TXT_S1";

        /// <summary>
        /// Schlüsselkonstante für Schreibstrich 2 bei Gewinn.
        /// </summary>
        public const string Schraegstrich2 = "TXT_S2";

        /// <summary>
        /// Schlüsselkonstante für Schreibstrich 3 bei Gewinn.
        /// </summary>
        public const string Schraegstrich3 = "TXT_S3";

        /// <summary>
        /// Schlüsselkonstante für ActualValue des Textkontrollfeldes Substanzwert.
        /// </summary>
        public const string Substanzwert = "TXT_SUBSTANZWERT";

        /// <summary>
        /// The private constructor stops outside code from creating or deriving from this holder of
        /// placeholder keys. All of its values share the TXT_ prefix, which sets them apart from
        /// the $$BST_ text block keys in the next class. The financial year placeholders come in A
        /// and B pairs for each of the three years, matching the Wirtschaftsjahr1A to 3B input
        /// keys. The three slash placeholders TXT_S1 to TXT_S3 follow the same year numbering.
        /// </summary>
        private EwVPlatzhalterAuswertungKeys()
        {
        }
    }

    /// <summary>
    /// Textbaustein-Schlüsselkonstanten zur Auswertung im SDD.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
    public class EwVTextbausteineAuswertungKeys
    {
        /// <summary>
        /// Schlüsselkonstante für die Auswertung.
        /// </summary>
        public const string Auswertung = "$$BST_AUSWERTUNG";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Einzelunternehmen angehakt ist.
        /// </summary>
        public const string ArtEinzelunternehmen = "$$BST_ART_EU";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Personengesellschaft angehakt ist.
        /// </summary>
        public const string ArtPersonengesellschaft = "$$BST_ART_PG";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Kapitalgesellschaft angehakt ist.
        /// </summary>
        public const string ArtKapitalgesellschaft = "$$BST_ART_KG";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Personengesellschaft angehakt ist.
        /// </summary>
        public const string Personengesellschaft = "$$BST_PERSGES";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Kapitalgesellschaft angehakt ist.
        /// </summary>
        public const string Kapitalgesellschaft = "$$BST_KAPGES";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Einzelunternehmen angehakt ist.
        /// </summary>
        public const string Einzelunternehmen = "$$BST_EINZELU";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn kalenderjahr identische Wirtschaftsjahr angehakt ist.
        /// </summary>
        public const string WjIdentisch = "$$BST_WJ_IDENTISCH";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn kalenderjahr abweichende Wirtschaftsjahre angehakt ist.
        /// </summary>
        public const string WjAbweichend = "$$BST_WJ_ABWEICHEND";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Kapital ist relevant angehakt ist.
        /// </summary>
        public const string KapitalRelevant = "$$BST_RELEVANT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Kapital ist nicht relevant angehakt ist.
        /// </summary>
        public const string KapitalIrrelevant = "$$BST_IRRELEVANT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn der Prozentsatz in Text umgewandelt wird bei PersGes.
        /// </summary>
        public const string PersGesVerteilungProzent = "$$BST_PG_VERT_PROZ";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn der Quotient in Text umgewandelt wird bei PersGes.
        /// </summary>
        public const string PersGesVerteilungQuotient = "$$BST_PG_VERT_QUOT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn der Prozentsatz in Text umgewandelt wird bei KapGes.
        /// </summary>
        public const string KapgesBeteiligungProzent = "$$BST_KG_BETEILIG_PROZ";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn der Quotient in Text umgewandelt wird bei KapGes.
        /// </summary>
        public const string KapgesBeteiligungQuotient = "$$BST_KG_BETEILIG_QUOT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Feldwert ist 0 oder ein leeres Betrag in Text umgewandelt wird - \"-\".
        /// </summary>
        public const string NullwertStrich = "$$BST_NULLWERT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Feldwert \"/\" bei Gewinn in Text umgewandelt wird.
        /// </summary>
        public const string Schraegstrich = "$$BST_SCHRAEGSTRICH";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Feldwert 0 oder leer bei Substanzwert in Text umgewandelt wird.
        /// </summary>
        public const string SubstanzNullwert = "$$BST_SUBSTANZ_NULLWERT";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Substanzwert für Einzelunternehmen in Text umgewandelt wird.
        /// </summary>
        public const string SubstanzwertEU = "$$BST_SUBSTANZ_WERT_EU";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Substanzwert für Personengesellschaft in Text umgewandelt wird.
        /// </summary>
        public const string SubstanzwertPG = "$$BST_SUBSTANZ_WERT_PG";

        /// <summary>
        /// Schlüsselkonstante für die Ausgabe wenn Substanzwert für Kapitalgesellschaft in Text umgewandelt wird.
        /// </summary>
        public const string SubstanzwertKG = "$$BST_SUBSTANZ_WERT_KG";

        /// <summary>
        /// The private constructor stops outside code from creating or deriving from this holder of
        /// text block keys; its members are read only through the type name. Every value starts
        /// with $$BST_. Some pairs are close in meaning but have different values.
        /// ArtEinzelunternehmen ("$$BST_ART_EU") and Einzelunternehmen ("$$BST_EINZELU") are
        /// separate keys, for example, so each must stay unique. The three substance value blocks
        /// EU, PG and KG cover the three company types, with one shared block for a zero or empty
        /// value.
        /// </summary>
        private EwVTextbausteineAuswertungKeys()
        {
        }
    }
}
