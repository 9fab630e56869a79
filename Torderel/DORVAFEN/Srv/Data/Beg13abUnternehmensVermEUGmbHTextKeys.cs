/*
 * Gathers the string keys of one report into a sealed outer class with one sealed nested class per
 * report section, reached as outer.section.key and never instantiated. Most sections declare their
 * constants in a recurring order: a title key, item keys, a Summenstrich key, then the key of the
 * result line, repeated for each further stage. Because every member is const, the compiler copies
 * each value into every assembly that references it, so a changed value reaches those assemblies
 * only after they are rebuilt. The define here keeps the SuppressMessage attributes in the build,
 * because that attribute is conditional on the CODE_ANALYSIS symbol.
 */
#define CODE_ANALYSIS

using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Being sealed with only a private constructor, the class serves purely as a holder for
    /// constants: nothing can derive from it or create it. Its own top-level keys are the ones not
    /// tied to a single section.
    /// </summary>
    public sealed class Beg13abUnternehmensVermEUGmbHTextKeys
    {
        /// <summary>
        /// Key for the case with no data on administrative assets.
        /// EBV_ErmittlungDesBegVermKeineAngabenZuVerwaltVerm further down is a separate key with a
        /// different value, so the two are not interchangeable.
        /// </summary>
        public const string KeineAngabenBeiVerwaltVerm = "Keine_Angaben_bei_VerwaltVerm";
        /// <summary>
        /// The top-level title keys carry no section prefix, unlike the title keys inside the
        /// nested classes, which start with a code such as FM_, PR_ or NB_.
        /// </summary>
        public const string Titel_ErmittlungDesNichtBeguenstigtenTeilsDesNettowertsDesVerwaltungsvermoegens = "Titel_Ermittlung_des_nicht_beguenstigten_Teils_des_Nettowerts_des_Verwaltungsvermoegens";
        /// <summary>
        /// This key and PR_TitelPruefung90ProzGrenze in PruefungDer90ProzGrenze have different
        /// values, so each one names its own entry.
        /// </summary>
        public const string Titel_PruefungDer90ProzGrenze = "Titel_Pruefung_der_90Proz_Grenze";
        /// <summary>
        /// These two keys, together with the two VMQ keys ending in TextValue, are the only values
        /// that start with $$ followed by the uppercase report name. The Summenstrich keys inside
        /// the sections use the TXT_ form instead, so you cannot tell a key's form from the word
        /// Summenstrich in its constant name.
        /// </summary>
        public const string SummenstrichTextValue = "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich";
        public const string SummenstrichKurzTextValue = "$$BEG13ABUNTERNEHMENSVERMEUGMBH_SummenstrichKurz";
        public const string ErgebnisseZweiterDurchlauf = "Ergebnisse_Zweiter_Durchlauf";

        /// <summary>
        /// The private constructor stops the compiler from adding a public default one, so no
        /// instance can be created. Each nested class below repeats this for the same reason.
        /// </summary>
        private Beg13abUnternehmensVermEUGmbHTextKeys()
        {
        }

        /// <summary>
        /// CA1034 warns about publicly visible nested types. The attribute silences that warning
        /// for this class so the keys can stay grouped as outer.section.key, and every nested class
        /// below carries the same attribute.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class BegFaehigesVermNachPara13bAbs1
        {
            /// <summary>
            /// Five item keys with no title and no Summenstrich key, unlike most sections. Name and
            /// value share the BEGF13B_ prefix.
            /// </summary>
            public const string BEGF13B_KapitalkontenDerSteuerbilanz = "BEGF13B_Kapitalkonten_der_Steuerbilanz";
            public const string BEGF13B_KapitalkontoDesGesellschafters = "BEGF13B_Kapitalkonto_des_Gesellschafters";
            public const string BEGF13B_Verteilungsschluessel = "BEGF13B_Verteilungsschluessel";
            public const string BEGF13B_GemeinerWertDesSBV = "BEGF13B_Gemeiner_Wert_des_SBV";
            public const string BEGF13B_GemeinerWertDerAnteileAnDerKapGes = "BEGF13B_Gemeiner_Wert_der_Anteile_an_der_KapGes";

            private BegFaehigesVermNachPara13bAbs1()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class Finanzmittel
        {
            /// <summary>
            /// Follows the common pattern: a title, four item keys, one Summenstrich key and the
            /// result line FM_FinanzmittelNachPara13bAbs4Nr5ErbStG.
            /// </summary>
            public const string FM_TitelFinanzmittel = "FM_Titel_Finanzmittel";
            public const string FM_Zahlungsmittel = "FM_Zahlungsmittel";
            public const string FM_InnerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel = "FM_Innerhalb_von_zwei_Jahren_ab_Stichtag_investierte_Finanzmittel";
            public const string FM_FinanzmittelNachgeordneterGesellschaften = "FM_Finanzmittel_nachgeordneter_Gesellschaften";
            public const string FM_ForderungenGegenueberNachgeordneterGesellschaften = "FM_Forderungen_gegenueber_nachgeordneten_Gesellschaften";
            /// <summary>
            /// Summenstrich keys switch from the section prefix to TXT_ plus the uppercase report
            /// name and section code, a form that every later Summenstrich constant keeps.
            /// </summary>
            public const string FM_Summenstrich = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_FM_SUMMENSTRICH";
            /// <summary>
            /// The same legal reference appears again as PR_, VW_ and AV_ keys with their own
            /// values, so each section shows this amount as a line under its own key.
            /// </summary>
            public const string FM_FinanzmittelNachPara13bAbs4Nr5ErbStG = "FM_Finanzmittel_Nach_Para_13b_Abs4_Nr5_ErbStG";

            private Finanzmittel()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class UebrigesVerwaltVerm
        {
            /// <summary>
            /// Two subtotal stages. The four items up to UEV_Summenstrich1 lead to the amount for
            /// the operation itself; that amount and the next two items then lead, after
            /// UEV_Summenstrich2, to UEV_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG.
            /// </summary>
            public const string UEV_TitelUebrigesVerwaltVerm = "UEV_Titel_uebriges_VerwaltVerm";
            /// <summary>
            /// The same four asset kinds appear again as JUEV_, VVSBV_ and JVVSBV_ keys. The two
            /// SBV sections list Wertpapiere before Kunstgegenstaende. The prefixes differ, so none
            /// of those values collides with these.
            /// </summary>
            public const string UEV_DrittenZurNutzungUeberlasseneGrundstuecke = "UEV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke";
            public const string UEV_AnteileAnKapGes = "UEV_Anteile_an_KapGes";
            public const string UEV_Kunstgegenstaende = "UEV_Kunstgegenstaende";
            public const string UEV_Wertpapiere = "UEV_Wertpapiere";
            public const string UEV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_UEV_SUMMENSTRICH1";
            public const string UEV_UebrigesVerwalVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG = "UEV_Uebriges_VerwaltVerm_des_Betriebs_nach_Para13_Abs4Nr_1Bis4ErbStG";
            public const string UEV_UebrigesVerwaltVermNachgeordneterGesellschaften = "UEV_Uebriges_VerwaltVerm_nachgeordneter_Gesellschaften";
            public const string UEV_InnerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm = "UEV_Innerhalb_von_zwei_Jahren_ab_Stichtag_investiertes_VerwaltVerm";
            public const string UEV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_UEV_SUMMENSTRICH2";
            public const string UEV_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG = "UEV_Uebriges_VerwaltVerm_nach_Para13_Abs4Nr_1Bis4ErbStG";

            private UebrigesVerwaltVerm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class Schulden
        {
            /// <summary>
            /// This section's keys carry no section prefix and it has no Summenstrich key. The
            /// three item keys are followed directly by SchuldenWert, the only value here without
            /// an underscore.
            /// </summary>
            public const string TitelSchulden = "Titel_Schulden";
            public const string SchuldenDesBetriebs = "Schulden_des_Betriebs";
            public const string SchuldenNachgeordneterGesellschaften = "Schulden_nachgeordneter_Gesellschaften";
            public const string SchuldenGegenueberNachgeordnetenGesellschaften = "Schulden_gegenueber_nachgeordneten_Gesellschaften";
            public const string SchuldenWert = "SchuldenWert";

            private Schulden()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AbzugVonAVVermVomVerwaltverm
        {
            /// <summary>
            /// The longest section, with five Summenstrich stages. Each stage closes a small group
            /// of lines and is followed by the key of its result. It begins with four AV amounts
            /// found in the administrative assets, in the finance assets and in the debts.
            /// </summary>
            public const string AV_TitelAbzugVonAVVermVomVerwaltVerm = "AV_Titel_Abzug_von_AVVerm_vom_VerwaltVerm";
            public const string AV_ImUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm = "AV_Im_uebrigen_VerwaltVerm_des_Betriebs_enthaltenes_AVVerm";
            public const string AV_DavonImJungenUebrigenVerwaltVermEnthaltenesAVVerm = "AV_Davon_im_jungen_uebrigen_VerwaltVerm_enthaltenes_AVVerm";
            public const string AV_InDenFinanzmittelnDesBetriebsEnthaltenesAVVerm = "AV_In_den_Finanzmitteln_des_Betriebs_enthaltenes_AVVerm";
            public const string AV_InDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen = "AV_In_den_Schulden_des_Betriebs_enthaltene_Schulden_aus_AVVerpflichtungen";
            /// <summary>
            /// Each of the first four stages pairs one amount with the debts offset against it or
            /// with a deduction, closes with a Summenstrich key and yields a result. Here the young
            /// amount is paired with the debts offset against it, giving
            /// AV_JungesUebrigesVerwaltVerm.
            /// </summary>
            public const string AV_JungesUebrigesVerwaltVermNachNachPara13bAbs7S2ErbStG = "AV_Junges_uebriges_VerwaltVerm_nach_Para_13b_Abs7_S2_ErbStG";
            public const string AV_MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen
                = "AV_Mit_AVVerm_junges_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen";
            public const string AV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH1";
            /// <summary>
            /// Result of the first AV stage. Its value differs from JUEV_JungesUebrigesVerwaltVerm
            /// and NW_JungesUebrigesVerwaltVerm, so each section addresses its own line.
            /// </summary>
            public const string AV_JungesUebrigesVerwaltVerm = "AV_Junges_uebriges_VerwaltVerm";
            public const string AV_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGInklAVVerm = "AV_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG_inkl_AVVerm";
            public const string AV_BereitsImJungenUebrigenVerwaltVermBeruecksichtigtesAVVerm = "AV_Bereits_im_jungen_uebrigen_VerwaltVerm_beruecksichtigtes_AVVerm";
            public const string AV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH2";
            /// <summary>
            /// The trailing underscore makes this name differ from
            /// AV_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG below, and the values differ too.
            /// This key, with Verbleibendes in its value, is the result after AV_Summenstrich2; the
            /// other is the result after AV_Summenstrich3.
            /// </summary>
            public const string AV_VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG_ = "AV_Verbleibendes_uebriges_VerwaltVerm_nach_Para13b_Abs4_Nr1Bis4_ErbStG";
            public const string AV_MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen
                = "AV_Mit_AVVerm_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen";
            public const string AV_Summenstrich3 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH3";
            public const string AV_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG = "AV_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG";
            /// <summary>
            /// Opens the fourth stage. With the offset debts on the next key, it leads through
            /// AV_Summenstrich4 to AV_AVFinanzmittel.
            /// </summary>
            public const string AV_AVFinanzmittelNachPara13bAbs4Nr5ErbStGInklusiveAVVerm = "AV_Finanzmittel_nach_Para_13b_Abs4_Nr5_ErbStG_inklusive_AVVerm";
            public const string AV_MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen
                = "AV_Mit_AVVerm_Finanzmittel_verrechnete_Schulden_aus_AVVerpflichtungen";
            public const string AV_Summenstrich4 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH4";
            public const string AV_AVFinanzmittel = "AV_AVFinanzmittel";
            /// <summary>
            /// The last stage lists the debts including AV obligations, then the three offset keys
            /// again. Each of those carries a trailing 2, so its value differs from its earlier
            /// twin. The stage closes with AV_Summenstrich5 and AV_Schulden.
            /// </summary>
            public const string AV_SchuldenInklSchuldenAusAVVerpflichtungen = "AV_Schulden_inkl_Schulden_aus_AVVerpflichtungen";
            public const string AV_MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen2
                = "AV_Mit_AVVerm_junges_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen2";
            public const string AV_MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen2
                = "AV_Mit_AVVerm_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen2";
            /// <summary>
            /// The + is evaluated at compile time, so the field remains a constant and is inlined
            /// like every other key.
            /// </summary>
            public const string AV_MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen2 = ""
                + "AV_Mit_AVVerm_Finanzmittel_verrechnete_Schulden_aus_AVVerpflichtungen2";
            public const string AV_Summenstrich5 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH5";
            public const string AV_Schulden = "AV_Schulden";

            private AbzugVonAVVermVomVerwaltverm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AnteilAmGemeinenWertDesBetriebsVerm
        {
            /// <summary>
            /// AB_GemeinerWert is the one key in this section without the KAP_ prefix, so a search
            /// by section prefix does not find it.
            /// </summary>
            public const string KAP_TitelAnteilAmGemeinenWertDesBetriebsVerm = "KAP_Titel_Anteil_am_gemeinen_Wert_des_BetriebsVerm";
            public const string AB_GemeinerWert = "AB_Gemeiner_Wert";

            private AnteilAmGemeinenWertDesBetriebsVerm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class KAP_DarstellungKapGes
        {
            /// <summary>
            /// The KapGes counterpart of KAP_DarstellungPersGes, which has two value keys and no
            /// title.
            /// </summary>
            public const string KAP_TitelAnteilAmGemeinenWertDesBetriebsVermKapGes = "KAP_Titel_Anteil_am_gemeinen_Wert_des_BetriebsVerm_KapGes";

            private KAP_DarstellungKapGes()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class KAP_DarstellungPersGes
        {
            public const string KAP_GemeinerWertDesBetriebsVermPersGes = "KAP_Gemeiner_Wert_des_BetriebsVerm_PersGes";
            /// <summary>
            /// A second wording of the line above, whose value adds bei_Kapitalkonten. The two
            /// values are distinct, so code that needs this wording must use this key.
            /// </summary>
            public const string KAP_GemeinerWertDesBetriebsVermPersGesBeiKapitalkonten = "KAP_Gemeiner_Wert_des_BetriebsVerm_PersGes_bei_Kapitalkonten";

            private KAP_DarstellungPersGes()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AVUS_AnteiligesVermoegenUndSchulden
        {
            /// <summary>
            /// The same five categories, in the same order, appear again as SBV_ keys in
            /// SBV_Sonderbetriebsvermoegen and as BEWSBV_ keys in
            /// AufDieBeteiligungEntfallendenWerteImSBV. A category added to one set has no
            /// counterpart in the others unless it is added there too.
            /// </summary>
            public const string AVUS_AnteiligesUebrigesVerwaltVerm = "AVUS_Anteiliges_uebriges_VerwaltVerm";
            public const string AVUS_AnteiligesJungesUebrigesVerwaltVerm = "AVUS_Anteiliges_junges_uebriges_VerwaltVerm";
            public const string AVUS_AnteiligeFinanzmittel = "AVUS_Anteilige_Finanzmittel";
            public const string AVUS_AnteiligeJungeFinanzmittel = "AVUS_Anteilige_junge_Finanzmittel";
            public const string AVUS_AnteiligeSchulden = "AVUS_Anteilige_Schulden";

            private AVUS_AnteiligesVermoegenUndSchulden()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class SBV_Sonderbetriebsvermoegen
        {
            public const string SBV_UebrigesVerwaltVerm = "SBV_Uebriges_VerwaltVerm";
            public const string SBV_JungesUebrigesVerwaltVerm = "SBV_Junges_uebriges_VerwaltVerm";
            public const string SBV_Finanzmittel = "SBV_Finanzmittel";
            public const string SBV_JungeFinanzmittel = "SBV_Junge_Finanzmittel";
            public const string SBV_Schulden = "SBV_Schulden";
            /// <summary>
            /// Unlike the five keys above, whose values start with SBV_, this value starts with
            /// AVUS_.
            /// </summary>
            public const string SBV_ErmittlungDerAufDieBeteiligungEntfallendenWerte = "AVUS_Ermittlung_der_auf_die_Beteiligung_entfallenden_Werte";

            private SBV_Sonderbetriebsvermoegen()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AUF_Aufteilungsmassstab
        {
            public const string AUF_AufteilungsmassstabRF = "AUF_AufteilungsmassstabRF";

            private AUF_Aufteilungsmassstab()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class PruefungDer90ProzGrenze
        {
            /// <summary>
            /// No Summenstrich key in this section. The two amounts and PR_BruttoVerwaltVerm are
            /// followed by the market value, the share, and then two alternative notes.
            /// </summary>
            public const string PR_TitelPruefung90ProzGrenze = "PR_Titel_Pruefung_90_Proz_Grenze";
            public const string PR_FinanzmittelNachPara13bAbs4Nr5ErbStG = "PR_Finanzmittel_nach_Para13b_Abs4_Nr5_ErbStG";
            public const string PR_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG = "PR_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG";
            public const string PR_BruttoVerwaltVerm = "PR_BruttoVerwaltVerm";
            public const string PR_Gemeiner_Wert_des_BetriebsVerm = "PR_Gemeiner_Wert_des_BetriebsVerm";
            public const string PR_AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs = "PR_Anteil_BruttoVerwaltVerm_am_begfaehigen_Verm_des_Betriebs";
            /// <summary>
            /// Two alternative notes, one for a share below 90 percent and one for a share of at
            /// least 90 percent, as their names state. Each has its own value.
            /// </summary>
            public const string PR_HinweisZumAnteilKleiner90Proz = "PR_Hinweis_zum_Anteil_kleiner_90_Proz";
            public const string PR_HinweisZumAnteilMindestens90Proz = "PR_Hinweis_zum_Anteil_mindestens_90_Proz";

            private PruefungDer90ProzGrenze()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG
        {
            /// <summary>
            /// JF_Summenstrich closes the eingelegte and entnommene lines into JF_Saldo. The line
            /// for subordinate companies and JF_JungeFinanzmittel then follow with no Summenstrich
            /// key of their own, unlike JungeFinanzmittelImSBV, which has a second one.
            /// </summary>
            public const string JF_TitelJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG = "JF_Titel_Junge_Finanzmittel_nach_Para_13b_Abs4_Nr5S2_ErbStG";
            public const string JF_EingelegteFinanzmittel = "JF_Eingelegte_Finanzmittel";
            public const string JF_EntnommeneFinanzmittel = "JF_Entnommene_Finanzmittel";
            public const string JF_Summenstrich = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JF_SUMMENSTRICH";
            public const string JF_Saldo = "JF_Saldo";
            public const string JF_JungeFinanzmittelNachgeordneterGesellschaften = "JF_Junge_Finanzmittel_nachgeordneter_Gesellschaften";
            public const string JF_JungeFinanzmittel = "JF_Junge_Finanzmittel";
            /// <summary>
            /// The only note key in this section, declared after the result line.
            /// </summary>
            public const string JF_HinweisBegrenzung = "JF_Hinweis_Begrenzung";

            private JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class MitFinanzmittelnVerrechenbareSchuldenNachPara13bAbs4Nr5ErbStG
        {
            /// <summary>
            /// Five Summenstrich keys split this section into stages, the last ending at
            /// MF_MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften.
            /// MF_DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen stands alone between
            /// the first two Summenstrich keys.
            /// </summary>
            public const string MF_TitelMitFinanzmittelnVerrechenbareSchuldenNachPara13bAbs4Nr5ErbStG = "MF_Titel_Mit_Finanzmitteln_verrechenbare_Schulden_nach_Para_13b_Abs4_Nr5_ErbStG";
            public const string MF_SchuldenAusAV = "MF_Schulden_aus_AV";
            public const string MF_DurchschnittlicherSchuldenstandLetzte3Jahre = "MF_Durchschnittlicher_Schuldenstand_letzte_3_Jahre";
            public const string MF_VerrechneteSchuldenAusAVVerpflichtungen = "MF_Verrechnete_Schulden_aus_AVVerpflichtungen";
            public const string MF_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH1";
            public const string MF_DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen = "MF_Durchschnittlicher_Schuldenstand_nach_Abzug_der_AVVerpflichtungen";
            public const string MF_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH2";
            public const string MF_DenDurchschnittlichenSchuldenstandUebersteigendeSchulden = "MF_Den_durchschnittlichen_Schuldenstand_uebersteigende_Schulden";
            public const string MF_DavonDurchBetriebstaetigkeitVeranlasst = "MF_Davon_durch_Betriebstaetigkeit_veranlasst";
            public const string MF_WirtschaftlichNichtBelastendeSchulden = "MF_Wirtschaftlich_nicht_belastende_Schulden";
            public const string MF_Summenstrich3 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH3";
            public const string MF_NichtVerrechenbareSchuldenNachPara13bAbs8S2ErbStG = "MF_Nicht_verrechenbare_Schulden_nach_Para_13b_Abs8_S2_ErbStG";
            /// <summary>
            /// This key and the next one repeat earlier lines. The trailing 2 gives each of them a
            /// value distinct from MF_SchuldenAusAV and
            /// MF_NichtVerrechenbareSchuldenNachPara13bAbs8S2ErbStG, so both occurrences can be
            /// addressed separately.
            /// </summary>
            public const string MF_SchuldenAusAV2 = "MF_Schulden_aus_AV2";
            public const string MF_NichtVerrechenbareSchuldenNachPara13bAbs8S2ErbStG2 = "MF_Nicht_verrechenbare_Schulden_nach_Para_13b_Abs8_S2_ErbStG2";
            public const string MF_Summenstrich4 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH4";
            /// <summary>
            /// Result of the fourth stage. The two lines after it, for subordinate companies, lead
            /// through MF_Summenstrich5 to the section's final key.
            /// </summary>
            public const string MF_MitFinanzmittelnVerrechenbareSchulden = "MF_Mit_Finanzmitteln_verrechenbare_Schulden";
            public const string MF_SchuldenNachgeordneterGesellschaften = "MF_Schulden_nachgeordneter_Gesellschaften";
            public const string MF_SchuldenGegenueberBzwZwischenNachgeordnetenGesellschaften = "MF_Schulden_gegenueber_bzw_zwischen_nachgeordneten_Gesellschaften";
            public const string MF_Summenstrich5 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH5";
            /// <summary>
            /// As in the AV_ section, the + is evaluated at compile time, so the field stays a
            /// constant.
            /// </summary>
            public const string MF_MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften = ""
                + "MF_Mit_Finanzmitteln_verrechenbare_Schulden_nach_nachgeordneten_Gesellschaften";

            private MitFinanzmittelnVerrechenbareSchuldenNachPara13bAbs4Nr5ErbStG()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class VerwaltVermOhneJungeFinanzmittel
        {
            /// <summary>
            /// Three Summenstrich stages end at VW_FinanzmittelNachAbzugVonSchuldenUndSockelbetrag.
            /// The NW_ and VMQ_ sections show that line again under their own keys.
            /// </summary>
            public const string VW_TitelVerwaltVermOhneJungeFinanzmittel = "VW_Titel_VerwaltVerm_ohne_junge_Finanzmittel";
            public const string VW_FinanzmittelNachPara13bAbs4Nr5ErbStG = "VW_Finanzmittel_nach_Para_13b_Abs4_Nr5_ErbStG";
            public const string VW_JungeFinanzmittel = "VW_Junge_Finanzmittel";
            public const string VW_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VW_SUMMENSTRICH1";
            public const string VW_FinanzmittelOhneJungeFinanzmittel = "VW_Finanzmittel_ohne_junge_Finanzmittel";
            public const string VW_Mit_FinanzmittelnVerrechenbareSchulden = "VW_Mit_Finanzmitteln_verrechenbare_Schulden";
            public const string VW_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VW_SUMMENSTRICH2";
            public const string VW_VerbleibenderBestandAnFinanzmitteln = "VW_Verbleibender_Bestand_an_Finanzmitteln";
            /// <summary>
            /// VW_Sockelbetrag is the only line between VW_VerbleibenderBestandAnFinanzmitteln and
            /// VW_Summenstrich3, so the third stage consists of these two keys.
            /// </summary>
            public const string VW_Sockelbetrag = "VW_Sockelbetrag";
            public const string VW_Summenstrich3 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VW_SUMMENSTRICH3";
            public const string VW_FinanzmittelNachAbzugVonSchuldenUndSockelbetrag = "VW_Finanzmittel_nach_Abzug_von_Schulden_und_Sockelbetrag";

            private VerwaltVermOhneJungeFinanzmittel()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden
        {
            /// <summary>
            /// Shows the two amounts from the VW_ section, verrechenbare Schulden and Finanzmittel
            /// ohne junge Finanzmittel, in reverse order under NV_ keys, closed by one Summenstrich
            /// key.
            /// </summary>
            public const string NV_TitelNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden = "NV_Titel_nach_der_Verrechnung_mit_Finanzmitteln_verbleibende_Schulden";
            public const string NV_MitFinanzmittelnVerrechenbareSchulden = "NV_Mit_Finanzmitteln_verrechenbare_Schulden";
            public const string NV_FinanzmittelOhneJungeFinanzmittel = "NV_Finanzmittel_ohne_junge_Finanzmittel";
            public const string NV_Summenstrich = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NV_SUMMENSTRICH";
            public const string NV_NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden = "NV_Nach_Anwendung_Para_13b_Abs4_ErbStG_verbleibende_Schulden";

            private NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class JungesUebrigesVerwaltVerm
        {
            /// <summary>
            /// The values of the four item keys end in _JueV as well as starting with JUEV_, and so
            /// do the values of the subordinate and two-year lines. The values of
            /// JUEV_JungesUebrigesVerwaltVermDesBetriebs and JUEV_JungesUebrigesVerwaltVerm carry
            /// no such suffix.
            /// </summary>
            public const string JUEV_TitelJungesUebrigesVerwaltVerm = "JUEV_Titel_Junges_uebriges_VerwaltVerm";
            public const string JUEV_DrittenZurNutzungUeberlasseneGrundstueckeJueV = "JUEV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke_JueV";
            public const string JUEV_AnteileAnKapGesJueV = "JUEV_Anteile_an_KapGes_JueV";
            public const string JUEV_KunstgegenstaendeJueV = "JUEV_Kunstgegenstaende_JueV";
            public const string JUEV_WertpapiereJueV = "JUEV_Wertpapiere_JueV";
            public const string JUEV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JUEV_SUMMENSTRICH1";
            public const string JUEV_JungesUebrigesVerwaltVermDesBetriebs = "JUEV_Junges_uebriges_VerwaltVerm_des_Betriebs";
            public const string JUEV_JungesUebrigesVerwaltVermNachgeordneterGesellschaften = "JUEV_Junges_uebriges_VerwaltVerm_nachgeordneter_Gesellschaften_JueV";
            public const string JUEV_VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurde = "JUEV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde_JueV";
            public const string JUEV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JUEV_SUMMENSTRICH2";
            public const string JUEV_JungesUebrigesVerwaltVerm = "JUEV_Junges_uebriges_VerwaltVerm";

            private JungesUebrigesVerwaltVerm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class NettowertDesVerwaltVermNachPara13bAbs6ErbStG
        {
            /// <summary>
            /// Three amounts lead through NW_Summenstrich to NW_WertDesVerwaltVerm. The remaining
            /// debts and the net value follow without a Summenstrich key.
            /// </summary>
            public const string NW_TitelNettowertDesVerwaltVerm = "NW_Titel_Nettowert_des_VerwaltVerm";
            public const string NW_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG = "NW_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1bis4_ErbStG";
            public const string NW_JungesUebrigesVerwaltVerm = "NW_Junges_uebriges_VerwaltVerm";
            public const string NW_FinanzmittelNachAbzugVonSchuldenUndSockelbetrag = "NW_Finanzmittel_nach_Abzug_Schulden_und_Sockelbetrag";
            public const string NW_Summenstrich = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NW_SUMMENSTRICH";
            public const string NW_WertDesVerwaltVerm = "NW_Wert_des_VerwaltVerm";
            public const string NW_VerbleibendeAnteiligeSchulden = "NW_Verbleibende_anteilige_Schulden";
            /// <summary>
            /// UV_NettowertDesVerwaltVerm and NB_NettowertDesVerwaltVerm are counterparts of this
            /// key with their own values.
            /// </summary>
            public const string NW_NettowertDesVerwaltVerm = "NW_Nettowert_des_VerwaltVerm";

            private NettowertDesVerwaltVermNachPara13bAbs6ErbStG()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class ErmittlungDesUnschaedlichenVermoegensNachPara13bAbs7ErbStG
        {
            /// <summary>
            /// One Summenstrich stage. The market value, the net value and the two young amounts
            /// lead to UV_BMGFuerDasUnschaedlicheVerwaltVerm. UV_Unschaedlichkeitsgrenze and
            /// UV_UnschaedlichesVerwaltVerm follow without another Summenstrich key.
            /// </summary>
            public const string UV_TitelErmittlungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStG = "UV_Titel_Ermittlung_des_unschaedlichen_VerwaltVerm";
            public const string UV_GemeinerWertDesBetriebsVerm = "UV_Gemeiner_Wert_des_BetriebsVerm";
            public const string UV_NettowertDesVerwaltVerm = "UV_Nettowert_des_VerwaltVerm";
            public const string UV_JungeFinanzmittel = "UV_Junge_Finanzmittel";
            public const string UV_JungesUebrigesVerwaltVerm = "UV_Junges_uebriges_VerwaltVerm";
            public const string UV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_UV_SUMMENSTRICH1";
            public const string UV_BMGFuerDasUnschaedlicheVerwaltVerm = "UV_BMG_fuer_das_unschaedliche_VerwaltVerm";
            public const string UV_Unschaedlichkeitsgrenze = "UV_Unschaedlichkeitsgrenze";
            public const string UV_UnschaedlichesVerwaltVerm = "UV_Unschaedliches_VerwaltVerm";

            private ErmittlungDesUnschaedlichenVermoegensNachPara13bAbs7ErbStG()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class ErmittlungDesNichtBegTeilsDesNettowertsDesVerwaltVerm
        {
            /// <summary>
            /// Two stages. NB_Summenstrich1 ends at the part without young assets; the two young
            /// keys after it then lead through NB_Summenstrich2 to
            /// NB_NichtBegTeilDesNettowertsDesVerwaltVerm.
            /// </summary>
            public const string NB_TitelErmittlungDesNichtBegTeilsDesNettowertsDesVerwaltVerm = "NB_Titel_Ermittlung_des_nicht_beg_Teils_des_Nettowerts_des_VerwaltVerm";
            public const string NB_NettowertDesVerwaltVerm = "NB_Nettowert_des_VerwaltVerm_ohne_junges_VerwaltVerm";
            public const string NB_UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG = "NB_Unschaedliches_VerwaltVerm";
            public const string NB_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NB_SUMMENSTRICH1";
            public const string NB_NichtBegTeilDesNettowertsDesVerwaltVermOhneJungesVerwaltVerm = "NB_Nicht_beg_Teil_des_Nettowerts_des_VerwaltVerm_ohne_junges_VerwaltVerm";
            public const string NB_JungeFinanzmittel = "NB_Junge_Finanzmittel";
            public const string NB_JungesUebrigesVerwaltVerm = "NB_Junges_uebriges_VerwaltVerm";
            public const string NB_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NB_SUMMENSTRICH2";
            public const string NB_NichtBegTeilDesNettowertsDesVerwaltVerm = "NB_Nicht_beg_Teil_des_Nettowerts_des_VerwaltVerm";

            private ErmittlungDesNichtBegTeilsDesNettowertsDesVerwaltVerm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class ErmittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze
        {
            public const string VMQ_TitelErmittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze
                = "VMQ_Titel_Ermittlung_der_VerwaltVermQuote_zur_Pruefung_der_20_Proz_Grenze";

            public const string VMQ_FinanzmittelNachAbzugVonSchuldenUndSockelbetrag = "VMQ_Finanzmittel_nach_Abzug_Schulden_und_Sockelbetrag";
            public const string VMQ_JungeFinanzmittel = "VMQ_Junge_Finanzmittel";
            public const string VMQ_UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG = "VMQ_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG";
            public const string VMQ_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_SUMMENSTRICH1";
            /// <summary>
            /// Result line of the section's single Summenstrich stage, which takes the three
            /// amounts above it.
            /// </summary>
            public const string VMQ_AnteilVerwaltVermAmBegfaehigenVermDesBetriebs = "VMQ_Anteil_VerwaltVerm_am_begfaehigen_Verm_des_Betriebs";
            /// <summary>
            /// This note uses the TXT_ form. Its two variants below use the $$ form and the
            /// TextValue suffix, like SummenstrichTextValue at the top, and split at 90 into a
            /// kleiner variant and an ab variant.
            /// </summary>
            public const string VMQ_HinweisVerwaltVermQuoteText = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_HINWEIS_VERWALTVERMQUOTE";
            public const string VMQ_HinweisVerwaltVermQuoteKleiner90TextValue = "$$BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_Hinweis_VerwaltVermQuote_kleiner_90";
            public const string VMQ_HinweisVerwaltVermQuoteAb90TextValue = "$$BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_Hinweis_VerwaltVermQuote_ab_90";

            private ErmittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AnteilAmGemeinenWertDesBetriebsVermDesBetriebs
        {
            /// <summary>
            /// Both values are written as one word without underscores, unlike the prefixed keys
            /// elsewhere.
            /// </summary>
            public const string TitelErmittlungDesbegVermNachPara13bAbs2ErbStG = "TitelErmittlungDesbegVermNachPara13bAbs2ErbStG";
            public const string TitelAnteilAmGemeinenWertDesBetriebsVermDesBetriebs = "TitelAnteilAmGemeinenWErtDesBetriebsVermDesBetriebs";

            private AnteilAmGemeinenWertDesBetriebsVermDesBetriebs()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class ErmittlungDesBegVerm
        {
            /// <summary>
            /// Four variants of one title: the general case, 100 percent administrative assets,
            /// that case with GHV 0, and no data on administrative assets. Each has a distinct
            /// value, so the cases can be told apart.
            /// </summary>
            public const string EBV_ErmittlungDesBegVerm = "EBV_Ermittlung_des_beg_Verm";
            public const string EBV_ErmittlungBegVermBei100ProzVerwaltVerm = "EBV_Ermittlung_des_beg_Verm_bei_100_Proz_VerwaltVerm";
            public const string EBV_ErmittlungBegVermBei100ProzVerwaltVermUndGHV0 = "EBV_Ermittlung_des_beg_Verm_bei_100_Proz_VerwaltVerm_und_GHV_0";
            public const string EBV_ErmittlungDesBegVermKeineAngabenZuVerwaltVerm = "EBV_Ermittlung_des_beg_Verm_keine_Angaben_zu_VerwaltVerm";

            private ErmittlungDesBegVerm()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class UebrigesVerwaltVermImSBV
        {
            /// <summary>
            /// VVSBV_ here and JVVSBV_ below list eleven keys in the same order, with Wertpapiere
            /// before Kunstgegenstaende, unlike the UEV_ section. Apart from the wording of the
            /// titles, only the prefix differs between the two sections, and that prefix keeps the
            /// values distinct.
            /// </summary>
            public const string VVSBV_TitelUebrigesVerwaltVermImSBV = "VVSBV_Titel_Uebriges_VerwaltVerm_im_SBV";
            public const string VVSBV_DrittenZuNutzungUeberlassenGrundstuecke = "VVSBV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke";
            public const string VVSBV_AnteileAnKapGes = "VVSBV_Anteile_an_KapGes";
            public const string VVSBV_Wertpapiere = "VVSBV_Wertpapiere";
            public const string VVSBV_Kunstgegenstaende = "VVSBV_Kunstgegenstaende";
            public const string VVSBV_AnteiligesVerwaltVermAusNachgeordnetenGesellschaften = "VVSBV_Anteiliges_VerwaltVerm_aus_nachgeordneten_Gesellschaften";
            public const string VVSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VVSBV_SUMMENSTRICH1";
            public const string VVSBV_SummeSBV = "VVSBV_Summe_SBV";
            public const string VVSBV_VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurde = "VVSBV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde";
            public const string VVSBV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VVSBV_SUMMENSTRICH2";
            public const string VVSBV_VerwaltVermOhneFinanzmittel = "VVSBV_VerwaltVerm_ohne_Finanzmittel";

            private UebrigesVerwaltVermImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class JungesVerwaltVermImSBV
        {
            public const string JVVSBV_TitelJungesUebrigesVerwaltVermImSBV = "JVVSBV_Titel_Junges_uebriges_VerwaltVerm_im_SBV";
            public const string JVVSBV_DrittenZuNutzungUeberlassenGrundstuecke = "JVVSBV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke";
            public const string JVVSBV_AnteileAnKapGes = "JVVSBV_Anteile_an_KapGes";
            public const string JVVSBV_Wertpapiere = "JVVSBV_Wertpapiere";
            public const string JVVSBV_Kunstgegenstaende = "JVVSBV_Kunstgegenstaende";
            public const string JVVSBV_AnteiligesVerwaltVermAusNachgeordnetenGesellschaften = "JVVSBV_Anteiliges_VerwaltVerm_aus_nachgeordneten_Gesellschaften";
            public const string JVVSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JVVSBV_SUMMENSTRICH1";
            public const string JVVSBV_SummeSBV = "JVVSBV_Summe_SBV";
            public const string JVVSBV_VerwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurde = "JVVSBV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde";
            public const string JVVSBV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JVVSBV_SUMMENSTRICH2";
            public const string JVVSBV_VerwaltVermOhneFinanzmittel = "JVVSBV_VerwaltVerm_ohne_Finanzmittel";

            private JungesVerwaltVermImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class FinanzmittelImSBV
        {
            /// <summary>
            /// After FMSBV_Summenstrich1 and its result, a second title introduces the anteilig
            /// amount, which has no Summenstrich key before it.
            /// </summary>
            public const string FMSBV_TitelFinanzmittelImSBV = "FMSBV_Titel_Finanzmittel_im_SBV";
            public const string FMSBV_Zahlungsmittel = "FMSBV_Zahlungsmittel";
            public const string FMSBV_FinanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerden = "FMSBV_Finanzmittel_die_innerhalb_von_zwei_Jahren_ab_dem_Stichtag_investiert_werden";
            public const string FMSBV_FinanzmittelNachgeordneterGesellschaften = "FMSBV_Finanzmittel_nachgeordneter_Gesellschaften";
            public const string FMSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_FMSBV_SUMMENSTRICH1";
            public const string FMSBV_FinanzmittelNachPara13bSBV = "FMSBV_Finanzmittel_nach_Para_13b_SBV";
            public const string FMSBV_TitelFinanzmittelSBVAnteilig = "FMSBV_Titel_Finanzmittel_SBV_anteilig";
            public const string FMSBV_FinanzmittelImSBVAnteilig = "FMSBV_Finanzmittel_im_SBV_anteilig";

            private FinanzmittelImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class JungeFinanzmittelImSBV
        {
            /// <summary>
            /// Two Summenstrich stages, unlike the JF_ section: JFMSBV_Saldo after the first, then
            /// the line for subordinate companies, JFMSBV_Summenstrich2 and the total, followed by
            /// the anteilig amount.
            /// </summary>
            public const string JFMSBV_TitelJungeFinanzmittelImSBV = "JFMSBV_Titel_Junge_Finanzmittel_im_SBV";
            public const string JFMSBV_EingelegteFinanzmittel = "JFMSBV_Eingelegte_Finanzmittel";
            public const string JFMSBV_EntnommeneFinanzmittel = "JFMSBV_Entnommene_Finanzmittel";
            public const string JFMSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JFMSBV_SUMMENSTRICH1";
            public const string JFMSBV_Saldo = "JFMSBV_Saldo";
            public const string JFMSBV_JungeFinanzmittelNachgeordneterGesellschaften = "JFMSBV_Junge_Finanzmittel_nachgeordneter_Gesellschaften";
            public const string JFMSBV_Summenstrich2 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JFMSBV_SUMMENSTRICH2";
            public const string JFMSBV_JungeFinanzmittelNachPara13bSBV = "JFMSBV_Junge_Finanzmittel_nach_Para_13b_SBV";
            public const string JFMSBV_JungeFinanzmittelImSBVAnteilig = "JFMSBV_Junge_Finanzmittel_im_SBV_anteilig";

            private JungeFinanzmittelImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class SchuldenImSBV
        {
            /// <summary>
            /// SchuldenSBV at the end of the file holds the same five values. A key from either
            /// class therefore names the same entry.
            /// </summary>
            public const string SSBV_TitelSchuldenImSBV = "SSBV_Titel_Schulden_im_SBV";
            public const string SSBV_Schulden = "SSBV_Schulden";
            public const string SSBV_SchuldenNachgeordneterGesellschaften = "SSBV_Schulden_nachgeordneter_Gesellschaften";
            public const string SSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_SSBV_SUMMENSTRICH1";
            public const string SSBV_SummeSchulden = "SSBV_Summe_Schulden";

            private SchuldenImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class AufDieBeteiligungEntfallendenWerteImSBV
        {
            /// <summary>
            /// The only key here with the SBV_ prefix; the other keys in this class use BEWSBV_.
            /// </summary>
            public const string SBV_UebrigesVerwaltVermImSBV = "SBV_UEBRIGES_VERWALTVERM_IM_SBV";

            /// <summary>
            /// Two title keys come before the five BEWSBV_ amounts, which keep the AVUS_ order of
            /// the five categories.
            /// </summary>
            public const string BEWSBV_TitelErmittlungDerAufDieBeteiligungEntfallendenWerteImSBV
                = "BEWSBV_Titel_Ermittlung_der_auf_die_Beteiligung_entfallenden_Werte_im_SBV";

            public const string BEWSBV_TitelErmittlungDerAufDenGesamtenBetriebEntfallendenWerte = "BEWSBV_Titel_Ermittlung_der_auf_den_gesamten_Betrieb_entfallenden_Werte";

            public const string BEWSBV_UebrigesVerwaltVerm = "BEWSBV_Uebriges_VerwaltVerm";
            public const string BEWSBV_JungesUebrigesVerwaltVerm = "BEWSBV_Junges_Uebriges_VerwaltVerm";

            public const string BEWSBV_Finanzmittel = "BEWSBV_Finanzmittel";
            public const string BEWSBV_JungeFinanzmittel = "BEWSBV_Junge_Finanzmittel";

            public const string BEWSBV_Schulden = "BEWSBV_Schulden";

            private AufDieBeteiligungEntfallendenWerteImSBV()
            {
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
        public sealed class SchuldenSBV
        {
            /// <summary>
            /// Same names and values as SchuldenImSBV. The fields are separate, but the strings are
            /// equal, so a key from one class compares equal to the matching key from the other.
            /// </summary>
            public const string SSBV_TitelSchuldenImSBV = "SSBV_Titel_Schulden_im_SBV";
            public const string SSBV_Schulden = "SSBV_Schulden";
            public const string SSBV_SchuldenNachgeordneterGesellschaften = "SSBV_Schulden_nachgeordneter_Gesellschaften";
            public const string SSBV_Summenstrich1 = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_SSBV_SUMMENSTRICH1";
            public const string SSBV_SummeSchulden = "SSBV_Summe_Schulden";

            private SchuldenSBV()
            {
            }
        }
    }
}
