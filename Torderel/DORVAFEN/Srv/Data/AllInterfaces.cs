/*
 * Declares the contracts that the inheritance and gift tax calculations, report building and user
 * messaging are written against. Each calculation service has a Start method that takes one or
 * more input objects and returns a result object. That result object exposes the typed steps of
 * its computation plus a non-generic Hashtable of values. The Hashtable has the same type as the
 * data parameters of the report contract's TextAufbereiten overloads, which combine it with a
 * named template and an output file name. The two static classes hold message and report texts as
 * compile-time constants.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Marks a planning case as either a planned scenario or the starting situation. The explicit
    /// values pin the numbers, so reordering the members leaves any int cast or stored value
    /// unchanged.
    /// </summary>
    public enum ArtPlanfall : int
    {
        /// <summary>
        /// Zero is also the default value of the enum, so an ArtPlanfall field that is never
        /// assigned reads as Planszenario.
        /// </summary>
        Planszenario = 0,
        Ausgangslage = 1,
    }

    /// <summary>
    /// Holds the results of the business-asset relief calculation as one typed property per step,
    /// plus a flat table of the same outcome.
    /// </summary>
    public interface IBerechneteWerteBeg13abUnternehmensVermEUGmbH
    {
        /// <summary>
        /// Values come out of a non-generic Hashtable as object, so readers must cast them to the
        /// stored type; a missing key yields null rather than an exception.
        /// </summary>
        System.Collections.Hashtable BerechneteWerteHash { get; }
        Beg13abUnternehmensVermEUGmbHFinanzmittel Finanzmittel { get; set; }
        Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm UebrigesVerwaltVerm { get; set; }
        Beg13abUnternehmensVermEUGmbHSchulden Schulden { get; set; }
        Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm AbzugVonAVVerm { get; set; }
        /// <summary>
        /// The steps include a 90 percent threshold check and a quota for a 20 percent check;
        /// EFAuswertungTexte holds range labels built on the same two thresholds.
        /// </summary>
        Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze PruefungDer90ProzGrenze { get; set; }
        Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG { get; set; }
        Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden MitFinanzmittelnVerrechenbareSchulden { get; set; }
        Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel VerwaltVermOhneJungeFinanzmittel { get; set; }
        Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden { get; set; }
        Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm JungesUebrigesVerwaltVerm { get; set; }
        Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG NettowertDesVerwaltVermNachPara13bAbs6ErbStG { get; set; }
        Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG { get; set; }
        Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm SteuerpflichtigesVerwaltVerm { get; set; }
        Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze VerwaltVermQuoteZurPruefungDer20ProzGrenze { get; set; }
        Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG ErmittlungDesBegVermNachPara13bAbs2ErbStG { get; set; }
        /// <summary>
        /// Read-only string view of the result next to the Hashtable; a read-only view like this is
        /// the only text output these result interfaces offer.
        /// </summary>
        string MinimalResultAsMap { get; }
        /// <summary>
        /// Settable like the step properties, so an implementation can hand a populated result
        /// object to code that only fills in this member.
        /// </summary>
        Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF UebergabeWerteAnEF { get; set; }
    }
    /// <summary>
    /// Holds the inheritance tax results: a value table, a table of table references, and the typed
    /// steps from headings through the tax to be assessed.
    /// </summary>
    public interface IBerechneteWerteErbSt
    {
        System.Collections.Hashtable BerechneteWerteHash { get; }
        /// <summary>
        /// Same Hashtable type as the tabellenVerweise parameter of
        /// IAuswertungErstellenAnzeigen.TextAufbereiten and TextAufbereitenExtended, so the two
        /// tables of this result can be passed together into one template run.
        /// </summary>
        System.Collections.Hashtable TabellenverweiseHash { get; }
        /// <summary>
        /// Unlike the other step properties, these step types live in a calculation namespace
        /// rather than in the data namespace of this interface.
        /// </summary>
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStUeberschriftenUndStandardzeilenGenerieren UeberschriftenUndStandardzeilenGenerieren { get; set; }
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStNachErbquoteZuVerteilenderNachlassReinwert NachErbquoteZuVerteilenderNachlassReinwert { get; set; }
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStResultSteuerpflichtigerErwerb ResultSteuerpflichtigerErwerb { get; set; }
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStResultErbschaftsteuer ResultErbschaftsteuer { get; set; }
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStFestzusetzendeErbSt FestzusetzendeErbSt { get; set; }

        string MinimalResultAsMap { get; }
    }
    /// <summary>
    /// Holds the estate results, going from total assets and debts through the preliminary and
    /// final net values to the amount split by inheritance quota.
    /// </summary>
    public interface IBerechneteWerteNachlass
    {
        System.Collections.Hashtable BerechneteWerteHash { get; }
        NachlassGesamtwertVerm GesamtwertVerm { get; set; }
        NachlassGesamtwertDerErblasserschulden GesamtwertDerErblasserschulden { get; set; }
        NachlassVorlaeufigerNettowertDesNachlasses VorlaeufigerNettowertDesNachlasses { get; set; }
        NachlassBestattungskosten Bestattungskosten { get; set; }
        NachlassPflichtteilsansprueche Pflichtteilsansprueche { get; set; }
        NachlassNettowertDesNachlasses NettowertDesNachlasses { get; set; }
        NachlassNachErbquoteZuVerteilenderNachlass NachErbquoteZuVerteilenderNachlass { get; set; }
        /// <summary>
        /// A plain decimal defaults to 0, so no value and a computed zero cannot be told apart
        /// here.
        /// </summary>
        decimal NachlassFuerPflichtteilsanspruch { get; set; }
        /// <summary>
        /// Nullable, so null can mean no value has been set, which is distinct from 0; readers must
        /// check HasValue or use GetValueOrDefault before doing arithmetic.
        /// </summary>
        Nullable<decimal> SachvermaechtVw { get; set; }

        string MinimalResultAsMap { get; }
    }
    /// <summary>
    /// Holds the per-person allocation and burden results; unlike the other result interfaces it
    /// offers no MinimalResultAsMap view.
    /// </summary>
    public interface IBerechneteWertePersZuwendBelast
    {
        PersZuwendBelastGesamtwertAusVerteilungsuebersicht GesamtwertAusVerteilungsuebersicht { get; set; }
        System.Collections.Hashtable BerechneteWerteHash { get; }
        PersZuwendBelastAnteilDesErwerbersAmNachlass AnteilDesErwerbersAmNachlass { get; set; }
        PersZuwendBelastErwerbAusVermaechtUndAuflagen ErwerbAusVermaechtUndAuflagen { get; set; }
        PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses ZuwendungenAusVerfuegungenAusserhalbDesNachlasses { get; set; }
        PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen GesamtSchuldenAusDirektenVerfuegungen { get; set; }
        PersZuwendBelastSonstigeErwerbeEinzelerf SonstigeErwerbeEinzelerf { get; set; }
        PersZuwendBelastGesamtwertBesondereErwerbe GesamtwertBesondereErwerbe { get; set; }
        /// <summary>
        /// Both amounts are plain decimals, so an unset amount reads as 0 and adds nothing to any
        /// sum built from it.
        /// </summary>
        decimal PBesAufwendungenVw { get; set; }
        decimal GeltendGemachterPflichtteilVw { get; set; }
        PersZuwendBelastSachverhalt Sachverhalt { get; set; }
        PersZuwendBelastGesamtwertSachvermaechtnisse GesamtwertSachvermaechtnisse { get; set; }
        PersZuwendBelastVersicherUndRentenAusEinzelerf VersicherUndRentenAusEinzelerf { get; set; }
    }
    /// <summary>
    /// Holds the net-value results for assets, compulsory portion, debts and the amount split by
    /// inheritance quota.
    /// </summary>
    public interface IBerechneteWerteReinwert
    {
        System.Collections.Hashtable BerechneteWerteHash { get; }
        ReinwertVermoegen Vermoegen { get; set; }
        ReinwertPflichtteil Pflichtteil { get; set; }
        ReinwertSchulden Schulden { get; set; }
        ReinwertNachErbquoteZuVerteilenderReinwert NachErbquoteZuVerteilenderReinwert { get; set; }

        string MinimalResultAsMap { get; }
    }
}


namespace Torderel.DORVAFEN.Srv.Business
{
    /// <summary>
    /// User-facing hint texts for the quota calculation. Because they are public const, their
    /// values are compiled into every assembly that reads them, so changing a text requires
    /// rebuilding those callers too.
    /// </summary>
    public static class QPXAppMessageTexts
    {
        /// <summary>
        /// Embedded \n sequences break the text into lines when it is shown; the non-verbatim
        /// literal is needed for them to become real line feeds.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_GATTE_FEHLT = "ACHTUNG: Der Gatte/Lebenspartner des künftigen Erblassers wurde noch nicht erfasst oder ist vorverstorben, \ndaher erfolgt die Quotenermittlung wie bei Ledigen.";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_LEDIG_MIT_GATTE = "ACHTUNG: Ein Gatte/Lebenspartner wurde erfasst, aber der Familienstand des Erblassers ist nicht verheiratet, \ndaher erfolgt die Quotenermittlung wie bei Ledigen.";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_AN_STAAT = "ACHTUNG: Aus den Verwandtschaftsbeziehungen ergibt sich kein gesetzlicher Erbe. \nIst weder ein Verwandter, ein Lebenspartner noch ein Ehegatte vorhanden, \nist der Fiskus gesetzlicher Erbe.";

        /// <summary>
        /// The two dollar-delimited tokens around the slash are placeholders that must be replaced
        /// before display; string.Format would leave them untouched.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_SUMME_GEWILLKUERT = @"ACHTUNG: Die Summe der gewillkürten Quoten beträgt $00GWZ$/$00GWN$, also nicht 1. ";

        /// <summary>
        /// The \n escapes split the legal reference onto separate lines and must stay inside a
        /// regular, not verbatim, literal.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_ZUGEWINN_AUSCHL = "Bei der Zugewinngemeinschaft hat der Ehegatte/Lebenspartner, der die Erbschaft ausschlägt, \nAnspruch auf den sog. 'kleinen Pflichtteil' (§ 1371 Abs.2, Abs.3 BGB). \nAuf die Voraussetzungen des § 2306 BGB kommt es nicht an.";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_ZUGEWINN_VERZICHT = "Bei Ehe in Zugewinngemeinschaft hat der Ehegatte/Lebenspartner, der einen vollen Erbverzicht erklärt, \nim Erbfall Anspruch auf den tatsächlichen (güterrechtlichen) Zugewinnausgleich.";

        /// <summary>
        /// In a verbatim literal any backslash would stay as a literal character, so a line break
        /// could not be added here with \n.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_PFLICHTTEIL_AUSSCHLAGUNG = @"Der Pflichtteilsanspruch kann trotz Erbausschlagung gegeben sein, wenn das Erbe belastet oder beschwert ist (§ 2306 BGB).";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_GATTE_AUSLAND = "Hinweis: Bei Ehen nach ausländischem Recht werden keine gesetzlichen Quoten ermittelt. \nNutzen Sie gewillkürte Quoten in Planszenarien.";

        /// <summary>
        /// These two hints describe opposite mismatches between the chosen heir-appointment
        /// procedure and the entered quotas, so at most one of them fits a given state.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_GEWILLKUERT_VERFAHREN_FEHLT = @"ACHTUNG: Sie haben gewillkürte Quoten erfasst. Das gewählte Erbeinsetzungsverfahren ist jedoch gesetzliche Erbfolge.";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_HINWEIS_GEWILLKUERT_QUOTE_FEHLT = @"ACHTUNG: Das gewählte Erbeinsetzungsverfahren ist gewillkürte Quoten. Es sind jedoch keine gewillkürten Quoten erfasst.";

        /// <summary>
        /// Composite format string for string.Format with two arguments: the first is the quota sum
        /// and the second a comparative word that completes the phrase before "als 1". Literal
        /// braces added to this text would have to be doubled.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_GEWILLKUERTEQUOTE_FALSCH = "Die Summe der gewillkürten Quoten beträgt {0}, also {1} als 1.";
    }
    /// <summary>
    /// Fixed texts used when building reports; as constants they are copied into calling assemblies
    /// at compile time.
    /// </summary>
    public static class EFAuswertungTexte
    {
        /// <summary>
        /// A single dash marks a value that is not defined; TXT_BEREICH_VERWALTVERM_UNBEKANNT uses
        /// the same dash, so a report cannot tell the two cases apart.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "IDS")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "UNDEFINED")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string IDS_UNDEFINED = "-";
        /// <summary>
        /// Yes and no texts for boolean values in reports.
        /// </summary>
        public const string Ja = "Ja";
        public const string Nein = "Nein";
        /// <summary>
        /// The leading space belongs to the value, so trimming it changes how the text lines up in
        /// output.
        /// </summary>
        public const string NichtSteuerbareHiBliBez = " Nicht steuerbare Hinterbliebenenbezüge";

        /// <summary>
        /// Currency texts come both as codes and as display names; DEM and DM are two different
        /// texts for the same currency.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "DEM")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BASISWAEHRUNG")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "STRING")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string STRING_BASISWAEHRUNG_DEM = "DEM";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BASISWAEHRUNG")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "EUR")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "STRING")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string STRING_BASISWAEHRUNG_EUR = "EUR";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "STRING")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BASISWAEHRUNG")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string STRING_BASISWAEHRUNG_DM = "DM";

        /// <summary>
        /// Display name, unlike the three-letter code in STRING_BASISWAEHRUNG_EUR.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "EURO")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BASISWAEHRUNG")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "STRING")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string STRING_BASISWAEHRUNG_EURO = "Euro";

        /// <summary>
        /// Shown when the share of administrative assets is not known.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "UNBEKANNT")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "TXT")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BEREICH")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "VERWALTVERM")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_BEREICH_VERWALTVERM_UNBEKANNT = "-";

        /// <summary>
        /// These three labels split the quota into bands that cover every value: up to and
        /// including 20 percent, above 20 and below 90 percent, and 90 percent or more. Code that
        /// chooses a label must use the same limits, so 20 percent exactly gets this label, 20.5
        /// gets the next one and 90 exactly gets the last.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "VERWALTVERM")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "TXT")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BEREICH")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_BEREICH_VERWALTVERM_BIS20 = "Bis 20%";

        /// <summary>
        /// Both limits are exclusive here, which leaves 20 percent to the band below and 90 percent
        /// to the band above.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "VERWALTVERM")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "TXT")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BEREICH")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_BEREICH_VERWALTVERM_GR20BISKLEINER90 = "größer 20% bis kleiner 90%";

        /// <summary>
        /// Inclusive lower limit: a quota of exactly 90 percent belongs to this band.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "BEREICH")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "VERWALTVERM")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "TXT")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_BEREICH_VERWALTVERM_AB90 = "Ab 90%";

        /// <summary>
        /// Labels for the kinds of capital claims.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_GUTHABEN = "Guthaben";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_BAUSPARGUTHABEN = "Bausparguthaben";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_STEUERERSTATTUNGEN = "Steuererstattungen";

        /// <summary>
        /// The condition on the remaining term is part of the text, so changing the five-year limit
        /// means editing this label as well.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_STILLEBETEILIGUNG = "Typische Stille Beteiligungen (Laufzeit am Stichtag > 5 Jahre)";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_ABFINDUNGEN = "Abfindungen";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_ANDERE = "Andere Kapitalforderungen";

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public const string TXT_ARTFORDERUNG_SONSTIGE = "Sonstige Forderungen";
    }

    #region Interfaces
    /// <summary>
    /// Builds report texts from templates and either returns them or writes them to a file, and can
    /// display a finished file.
    /// </summary>
    public interface IAuswertungErstellenAnzeigen
    {
        /// <summary>
        /// Takes the data from an info provider, which exposes the template file name and fills the
        /// header and row tables, plus an explicit template name and output file name.
        /// </summary>
        System.Text.StringBuilder ErstelleAuswertung(IEFAuswertungInfoProvider efBusinessObject, string nameVorlage, string outFileName);
        /// <summary>
        /// Exposes the text as a StringBuilder instance, so a caller can change the text in place.
        /// </summary>
        System.Text.StringBuilder ResultText { get; }
        System.Text.StringBuilder ErzeugeEFAuswertung(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, IEFAuswertungInfoProvider efAuswertungInfoProvider);
        /// <summary>
        /// Returns nothing, so any result has to end up in the passed allgemeineAngaben table or in
        /// the implementation's own state.
        /// </summary>
        void FillHeaderInfo(System.Collections.Hashtable allgemeineAngaben, Torderel.DORVAFEN.VorgangAllgemein.IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo, Torderel.DORVAFEN.QuotenPersonen.IPersonBerechnungsInfo personBerechnungsInfo);
        /// <summary>
        /// Takes a single value table, such as the BerechneteWerteHash of a result interface,
        /// together with a template name and an output file name.
        /// </summary>
        System.Text.StringBuilder TextAufbereiten(System.Collections.Hashtable berechneteWerteHash, string nameVorlage, string outFileName);
        /// <summary>
        /// Overload for results that also carry table references, such as IBerechneteWerteErbSt
        /// with its TabellenverweiseHash.
        /// </summary>
        System.Text.StringBuilder TextAufbereiten(System.Collections.Hashtable datenHash, System.Collections.Hashtable tabellenVerweise, string nameVorlage, string outFileName);
        /// <summary>
        /// Adds a startBaustein to choose where processing of the template begins, and the flag
        /// textNurImHauptspeicher; the other overloads take neither value.
        /// </summary>
        System.Text.StringBuilder TextAufbereitenExtended(System.Collections.Hashtable datenHash, System.Collections.Hashtable tabellenVerweise, string nameVorlage, string outFileName, string startBaustein, bool textNurImHauptspeicher);
        
        /// <summary>
        /// Takes only a file path, so the file has to exist before this call, for example as the
        /// outFileName of a preceding build call.
        /// </summary>
        void AuswertungAnzeigen(string file);
    }
    /// <summary>
    /// Runs the business-asset relief calculation on a single input object.
    /// </summary>
    public interface IBerechnungBeg13abUnternehmensVermEUGmbH
    {
        /// <summary>
        /// Returns the interface type, so callers see the steps and the table but not the
        /// implementing class.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.IBerechneteWerteBeg13abUnternehmensVermEUGmbH Start(Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH.IBeg13abUnternehmensVermEUGmbHInput beg13abUnternehmensVermEUGmbHInput);
    }
    /// <summary>
    /// Runs the inheritance tax calculation.
    /// </summary>
    public interface IBerechnungErbSt
    {
        /// <summary>
        /// Its parameters are the estate, net-value and accrued-gain inputs that
        /// IBerechnungNachlass.Start takes, plus its own ErbStInput. It returns the concrete
        /// BerechneteWerteErbSt class rather than IBerechneteWerteErbSt.
        /// </summary>
        Torderel.DORVAFEN.Srv.Berechnung.ErbSt.BerechneteWerteErbSt Start(Torderel.DORVAFEN.Srv.Data.NachlassInput nachlassInput, Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput reinwertInput, Torderel.DORVAFEN.Srv.Berechnung.ErbSt.ErbStInput erbStInput, Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput zugewinnInput);
        /// <summary>
        /// Takes no arguments, so the text it returns can only come from state the implementation
        /// already holds, such as data from an earlier Start call.
        /// </summary>
        string MinimalResultAsMap();
    }
    /// <summary>
    /// Runs the estate calculation.
    /// </summary>
    public interface IBerechnungNachlass
    {
        /// <summary>
        /// Needs the net-value and accrued-gain inputs as well as the estate input; the same trio
        /// of inputs recurs in the other Start methods.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.IBerechneteWerteNachlass Start(Torderel.DORVAFEN.Srv.Data.NachlassInput input, Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput reinwertInput, Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput zugewinnInput);
    }
    /// <summary>
    /// Runs the per-person allocation calculation.
    /// </summary>
    public interface IBerechnungPersZuwendBelast
    {
        /// <summary>
        /// Takes four inputs, more than any other Start method except IBerechnungErbSt.Start.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.IBerechneteWertePersZuwendBelast Start(Torderel.DORVAFEN.Srv.Data.PersZuwendBelastInput input, Torderel.DORVAFEN.Srv.Data.NachlassInput nachlassInput, Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput reinwertInput, Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput zugewinnInput);
        /// <summary>
        /// Has the same type as Start's first parameter, so the same data can be read or set
        /// through either route; the contract does not say which one wins.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.PersZuwendBelastInput PersZuwendBelastGegenstaende { get; set; }
    }
    /// <summary>
    /// Runs the net-value calculation.
    /// </summary>
    public interface IBerechnungReinwert
    {
        Torderel.DORVAFEN.Srv.Data.IBerechneteWerteReinwert Start(Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput input, Torderel.DORVAFEN.Srv.Data.NachlassInput nachlassInput, Torderel.DORVAFEN.Srv.Zugewinn.ZugewinnInput zugewinnInput);
        /// <summary>
        /// Settable alongside Start's input parameter of the same type, mirroring
        /// PersZuwendBelastGegenstaende in IBerechnungPersZuwendBelast.
        /// </summary>
        Torderel.DORVAFEN.Srv.Berechnung.Reinwert.ReinwertInput ReinwertGegenstaende { get; set; }
        /// <summary>
        /// A method here but a read-only property on the result interfaces; both give a string view
        /// of a result.
        /// </summary>
        string MinimalResultAsMap();
    }
    /// <summary>
    /// Factory with one parameterless method per asset, liability or acquisition category. Each
    /// returns an interface, so the implementation decides the concrete class. Adding a category
    /// means adding a method here and in every implementing class.
    /// </summary>
    public interface IBusinessObjectsCreator 
    {
        /// <summary>
        /// No arguments, so every created object depends only on the factory's own state.
        /// </summary>
        Torderel.DORVAFEN.Srv.EFAnfangsvermoegen.IEFAnfangsvermoegenBusinessObjects CreateAnfangsvermoegenBusinessObject();
        Torderel.DORVAFEN.Srv.EFHinzurechnungen.IEFHinzurechnungenBusinessObjects CreateHinzurechnungenBusinessObject();
        Torderel.DORVAFEN.Srv.EFLandForst.IEFLandForstBusinessObjects CreateLandForstBusinessObject();
        Torderel.DORVAFEN.Srv.EFGrundvermoegen.IEFGrundvermoegenBusinessObjects CreateGrundBusinessObject();
        Torderel.DORVAFEN.Srv.EFBetriebsvermoegen.IEFBetriebsvermoegenBusinessObjects CreateBVBusinessObject();
        Torderel.DORVAFEN.Srv.EFNiNoAnt.IEFNiNoAntBusinessObjects CreateNiNoAntBusinessObject();
        Torderel.DORVAFEN.Srv.EFNotierteAnteile.IEFNotierteAnteileBusinessObjects CreateNotierteAnteileBusinessObject();
        Torderel.DORVAFEN.Srv.EFWertpapiere.IEFWertpapiereBusinessObjects CreateWertpapiereBusinessObject();
        Torderel.DORVAFEN.Srv.EFKapitalforderungen.IEFKapitalforderungenBusinessObjects CreateKapitalforderungenBusinessObject();
        Torderel.DORVAFEN.Srv.EFVersicherungenRenten.IEFVersicherungenRentenBusinessObjects CreateVersicherungenRentenBusinessObject();
        Torderel.DORVAFEN.Srv.EFZahlungsmittel.IEFZahlungsmittelBusinessObjects CreateZahlungsmittelBusinessObject();
        Torderel.DORVAFEN.Srv.EFEdelmetalle.IEFEdelmetalleBusinessObjects CreateEdelmetalleBusinessObject();
        Torderel.DORVAFEN.Srv.EFErbfallkosten.IEFErbfallkostenBusinessObjects CreateErbfallkostenBusinessObject();
        Torderel.DORVAFEN.Srv.EFHausrat.IEFHausratBusinessObjects CreateHausratBusinessObject();
        Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende.IEFAndKoerperlGegenstaendeBusinessObjects CreateAndKoerperlGegenstaendeBusinessObject();
        Torderel.DORVAFEN.Srv.EFRechte.IEFRechteBusinessObjects CreateRechteBusinessObject();
        Torderel.DORVAFEN.Srv.EFSchulden.IEFSchuldenBusinessObjects CreateSchuldenBusinessObject();
        Torderel.DORVAFEN.Srv.EFLasten.IEFLastenBusinessObjects CreateLastenBusinessObject();
        Torderel.DORVAFEN.Srv.EFKostenGebuehren.IEFKostenGebuehrenBusinessObjects CreateKostenGebuehrenBusinessObject();
        Torderel.DORVAFEN.Srv.EFAndVermaechtnisse.IEFAndVermaechtnisseBusinessObjects CreateAndVermaechtnisseBusinessObject();
        Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten.IEFGegenlVerbindlichkeitenBusinessObjects CreateGegenlVerbindlichkeitenBusinessObject();
        Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk.IEFMittelbareGrundstSchenkBusinessObjects CreateMittelbareGrundstSchenkBusinessObject();
        Torderel.DORVAFEN.Srv.EFSonstigeErwerbe.IEFSonstigeErwerbeBusinessObjects CreateSonstigeErwerbeBusinessObject();
        Torderel.DORVAFEN.Srv.EFSonstigeErwerbeErbSt.IEFSonstigeErwerbeErbStBusinessObjects CreateSonstigeErwerbeErbStBusinessObject();
        Torderel.DORVAFEN.Srv.EFPflichtteile.IEFPflichtteileBusinessObjects CreatePflichtteileBusinessObject();
        Torderel.DORVAFEN.Srv.EFVorerwerbe.IEFVorerwerbeBusinessObjects CreateVorerwerbeBusinessObject();
        Torderel.DORVAFEN.Srv.EFMehrfacheErwerbe.IEFMehrfacheErwerbeBusinessObjects CreateMehrfacheErwerbeBusinessObject();
        /// <summary>
        /// Its return type comes from a namespace outside the service namespace that the other
        /// asset types use.
        /// </summary>
        Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen.IEFVerpflAusWiederkLeistungenBusinessObjects CreateVerpflAusWiederkLeistungenBusinessObject();
        Torderel.DORVAFEN.Srv.EFNiessbrauchWohnrecht.IEFNiessbrauchWohnrechtBusinessObjects CreateNiessbrauchWohnrechtBusinessObject();
        Torderel.DORVAFEN.Srv.EFBesAufwendungen.IEFBesAufwendungenBusinessObjects CreateBesAufwendungenBusinessObject();
        Torderel.DORVAFEN.Srv.EFAuflagen.IEFAuflagenBusinessObjects CreateAuflagenBusinessObject();
        /// <summary>
        /// Creates the person objects used for quotas; its type comes from the same namespace as
        /// IPersonBerechnungsInfo.
        /// </summary>
        Torderel.DORVAFEN.QuotenPersonen.IPersonenBusinessObjects CreatePersonenBusinessObject();
    }
    /// <summary>
    /// Supplies the data that a report needs: the template name, the case and item metadata, and
    /// the filled output tables.
    /// </summary>
    public interface IEFAuswertungInfoProvider
    {
        /// <summary>
        /// Template name supplied by the provider; ErstelleAuswertung also receives a separate
        /// nameVorlage parameter.
        /// </summary>
        string VorlageFileName { get; }
        /// <summary>
        /// Returns nothing, so the caller creates both collections and the provider fills them. Row
        /// lists are non-generic ArrayLists keyed by string, so their entries come out as object
        /// and must be cast.
        /// </summary>
        void FillAusgabeListen(System.Collections.Hashtable allgemeinesUndSummen, System.Collections.Generic.Dictionary<string,  System.Collections.ArrayList> tabellenZeilenInfos);
        string PlanfallBezeichnung { get; }
        /// <summary>
        /// Tells a planned scenario apart from the starting situation.
        /// </summary>
        Torderel.DORVAFEN.Srv.Data.ArtPlanfall ArtPlanfall { get; }
        Torderel.DORVAFEN.Basis.Globals.ArtGegenstand ArtGegenstand { get; }
        string EigentuemerLangname { get; }
        string ErwerberLangname { get; }
        /// <summary>
        /// A DateTime also carries a time of day, so comparisons against this date include the
        /// time.
        /// </summary>
        System.DateTime Stichtag { get; }
    }
    /// <summary>
    /// Starts a calculation from a work context and shows its result.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IUebergabeDdsService 
    {
        /// <summary>
        /// Same signature as IBerechnungErbSt.MinimalResultAsMap, so it also depends on state the
        /// implementation already holds.
        /// </summary>
        string MinimalResultAsMap();
        /// <summary>
        /// Takes a target path for the result together with the context and returns the text as a
        /// StringBuilder.
        /// </summary>
        System.Text.StringBuilder BerechneAndShow(Torderel.DORVAFEN.Basis.WorkContextKeys startContext, string resultFilepath);
    }

    /// <summary>
    /// Shows messages either as modal dialogs, which return the user's choice, or in a tool window,
    /// which returns nothing.
    /// </summary>
    public interface IMessageService
    {
        /// <summary>
        /// A call with only an ID binds to this overload rather than to the params overload,
        /// because C# prefers the form that does not expand params.
        /// </summary>
        Torderel.Framework.Messages.MessageResult ShowModal(string messageId);
        Torderel.Framework.Messages.MessageResult ShowModal(Torderel.Framework.Messages.IMessageObject mo);
        /// <summary>
        /// Tool window output has no return value, so this method and the ShowInToolWindow
        /// overloads cannot report what the user did.
        /// </summary>
        void ClearToolWindow();
        void ShowInToolWindow(string messageId);
        void ShowInToolWindow(Torderel.Framework.Messages.IMessageObject mo);
        /// <summary>
        /// The extra parameters are passed as an object array; a call with only an ID does not
        /// reach this overload.
        /// </summary>
        Torderel.Framework.Messages.MessageResult ShowModal(string messageId, params object[] parameters);
        /// <summary>
        /// Same parameters as the ShowModal params overload; the name marks the difference in how
        /// the dialog relates to the main window.
        /// </summary>
        Torderel.Framework.Messages.MessageResult ShowModalWithoutMainWindow(string messageId, params object[] parameters);
    }
    /// <summary>
    /// Looks up price index values by date.
    /// </summary>
    public interface IPreisIndexWerte
    {
        /// <summary>
        /// Takes a full DateTime, so a date with a time part is passed on unchanged and the
        /// implementation decides how the time is handled.
        /// </summary>
        decimal GetPreisIndexZuDatum(System.DateTime datum);
    }

    #endregion
}
