/*
 * Key strings for the marital gain calculation: settings such as index keys and a self-determined
 * tax-free claim value, keys for gain-related debt and burden entries in the E-Datei, and keys
 * into an input array of gain results. Each value is the literal text looked up, and it often
 * differs in wording or case from the constant name, so searches in stored data must use the
 * value.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public static class ZugewinnKeys
    {
        /// <summary>
        /// GueterstandSeit reads from the key BEGZUGEWINN, which shares no wording with the name;
        /// the next keys mix upper case with AnfangsvermIndex in mixed case.
        /// </summary>
        public const String GueterstandSeit = "BEGZUGEWINN";
        public const String AnfangsvermIndex = "AnfangsvermIndex";
        public const String EndVermIndexErbl = "ENDVERMINDEXERBL";
        public const String ExpeIndex = "EXPE_INDEX";
        public const String KeyAchtung1 = "ACHTUNG1";
        public const String Expe = "EXPE";
        public const String Exp3 = "EXP3";
        public const String SteuerfreieAusgleichsforderungSelbstErmittelterWert = "SteuerfreieAusgleichsforderungSelbstErmittelterWert";

        // Schlüsselwörter für das Auffinden der Zugewinn-relevanten Daten in
        // der E-Datei:
        public const String KeydZugewinnE = "Zugewinn";
        /// <summary>
        /// In this group a VwB name maps to a VW suffix and Na to NA, and wording is often
        /// reordered: SchuldInlGrundvermVwB has no Inl in its text and SchuldEuEwrGrundVwB reads
        /// EWREU.
        /// </summary>
        public const String SchuldInlGrundvermVwB = "SchuldGrundvermVW";
        public const String SchuldEuEwrGrundVwB = "SchuldEWREUGrundVW";
        /// <summary>
        /// This foreign debt key puts Ausl before Schuld, while the other two foreign keys start
        /// with SchuldenAusl and add KapGes.
        /// </summary>
        public const String SchuldAuslGrundvermNa = "AuslGrundvermSchuldNA";
        public const String SchuldInlNiNoAntVwB = "SchuldInlNiNoAntVW";
        public const String SchuldEuEwrNiNoAntVwB = "SchuldEWREUNiNoAntVW";
        public const String SchuldAuslNiNoAntNa = "SchuldenAuslNiNoAntKapGesNA";
        public const String SchuldInlNoAntVwB = "SchuldInlNoAntVW";
        public const String SchuldEuEwrNoAntVwB = "SchuldEWREUNoAntVW";
        public const String SchuldAuslNoAntNa = "SchuldenAuslNoAntKapGesNA";
        public const String SchuldGegenstandGesamtNa = "SchuldenGegenstGesamtNA";
        /// <summary>
        /// SonstigeSchuldenVwB is stored under the shortened text SoSchuldenVW.
        /// </summary>
        public const String SonstigeSchuldenVwB = "SoSchuldenVW";
        public const String LastenVwB = "LastenVW";

        // Schlüsselwörter für das Auffinden der Zugewinn-relevanten in einem
        // Input-Array:
        public const String EndvermGatte = "EndvermGatte";
        /// <summary>
        /// Most input-array keys come in Erbl and Gatte pairs and match their constant names
        /// exactly, unlike the E-Datei keys above.
        /// </summary>
        public const String EndvermErbl = "EndvermErbl";
        public const String EndvermGatteUndHinzu = "EndvermGatteUndHinzu";
        public const String ZugewinnErblMind0 = "ZugewinnErblMind0";
        public const String ZugewinnGatteMind0 = "ZugewinnGatteMind0";
        public const String BerichEndvermErbl = "BerichEndvermErbl";
        public const String BerichEndvermErblSt = "BerichEndvermErblSt";
        public const String MassgeblAnfangsvermErbl = "MassgeblAnfangsvermErbl";
        public const String MassgeblAnfangsvermGatte = "MassgeblAnfangsvermGatte";
        public const String AnfangsvermErbl = "AnfangsvermErbl";
        public const String AnfangsvermGatte = "AnfangsvermGatte";
        /// <summary>
        /// The Nominal variants sit beside AnfangsvermErbl and AnfangsvermGatte, so both values of
        /// each start asset are kept under separate keys.
        /// </summary>
        public const String AnfangsvermErblNominal = "AnfangsvermErblNominal";
        public const String AnfangsvermGatteNominal = "AnfangsvermGatteNominal";
        public const String HinzurechnErblNominal = "HinzurechnErblNominal";
        public const String HinzurechnGatteNominal = "HinzurechnGatteNominal";
        public const String ZugewinnErbl = "ZugewinnErbl";
        public const String ZugewinnGatte = "ZugewinnGatte";
        public const String BerichZugewinnErbl = "BerichZugewinnErbl";
        public const String BerichZugewinnGatte = "BerichZugewinnGatte";
        public const String GueterBerichZugewinnErbl = "GueterBerichZugewinnErbl";
        public const String GueterBerichZugewinnGatte = "GueterBerichZugewinnGatte";
        public const String UeberschussErbl = "UeberschussErbl";
        public const String HalberUeberschussErbl = "HalberUeberschussErbl";
        public const String GueterUeberschuss = "GueterUeberschuss";
        public const String GueterHalberUeberschuss = "GueterHalberUeberschuss";
        public const String UeberschussDifferenz = "UeberschussDifferenz";
        public const String FiktAusglFord = "FiktAusglFord";
        public const String SteuerfrAusglFordOhne1375 = "SteuerfrAusglFordOhne1375";
        public const String GueterZugewinnErbl = "GueterZugewinnErbl";
        public const String GueterZugewinnGatte = "GueterZugewinnGatte";
        public const String GueterTatsZugewinn = "GueterTatsZugewinn";
        /// <summary>
        /// The two keys after KleinerPflichtteil keep its Zaehler and Nenner as separate entries.
        /// </summary>
        public const String KleinerPflichtteil = "KleinerPflichtteil";
        public const String KleinerPflichtteilZaehler = "KleinerPflichtteilZaehler";
        public const String KleinerPflichtteilNenner = "KleinerPflichtteilNenner";
        public const String SumGueterLoesung = "SumGueterLoesung";
        /// <summary>
        /// DbaVermZugewinn is stored as DBAVermZugewinn, with DBA in capitals.
        /// </summary>
        public const String DbaVermZugewinn = "DBAVermZugewinn";
        public const String KuerzungVerm13 = "KuerzungVerm13";
        public const String NachlassPflichtteil = "NachlassPflichtteil";
        public const String Hinweis = "Hinweis";
        /// <summary>
        /// The text of this key spells fuer in lower case and BGB in capitals, so it differs from
        /// the constant name twice.
        /// </summary>
        public const String Schenkung1380BgbFuerBerechnung = "Schenkung1380BGBfuerBerechnung";
        public const String AbzugFuerPflichtteil = "AbzugFuerPflichtteil";
        /// <summary>
        /// The Sw keys from here to SonstigeGegenst1312Sw match their names, each EU and EWR
        /// variant using the Euewr prefix.
        /// </summary>
        public const String BvDbaSw = "BvDbaSw";
        public const String EuewrBvDbaSw = "EuewrBvDbaSw";
        public const String GrundDbaSw = "GrundDbaSw";
        public const String EuewrGrundDbaSw = "EuewrGrundDbaSw";
        public const String LufDbaSw = "LufDbaSw";
        public const String EuewrLufDbaSw = "EuewrLufDbaSw";
        public const String Grundverm100Sw = "Grundverm100Sw";
        public const String InlGrundSw = "InlGrundSw";
        public const String SoKoeGeg100Sw = "SoKoeGeg100Sw";
        public const String SonstigeGegenst1312Sw = "SonstigeGegenst1312Sw";
        /// <summary>
        /// Erwerbe314ErbStGVw and Erwerbe314ErbStGSw store VW and SW in capitals, while the Sw keys
        /// above keep Sw.
        /// </summary>
        public const String Erwerbe314ErbStGVw = "Erwerbe314ErbStGVW";
        public const String HinzurechnErbl = "HinzurechnErbl";
        public const String HinzurechnGatte = "HinzurechnGatte";
        public const String HinzurechnEnd1375Gatte = "HinzurechnEnd1375Gatte";
        public const String HinzurechnEnd1375Erbl = "HinzurechnEnd1375Erbl";
        /// <summary>
        /// GesamtwertVermRw and GesamteSchuldenNa end in RW and NA in their text, and
        /// HinzurechnEnd1375ErblSw ends in SW.
        /// </summary>
        public const String GesamtwertVermRw = "GesamtwertVermRW";
        public const String GesamteSchuldenNa = "GesamteSchuldenNA";
        public const String Erwerbe314ErbStGSw = "Erwerbe314ErbStGSW";
        public const String HinzurechnEnd1375ErblSw = "HinzurechnEnd1375ErblSW";
        /// <summary>
        /// Schenkung1380Bgb and DavonSchenkung1380Bgb store BGB in capitals.
        /// </summary>
        public const String Schenkung1380Bgb = "Schenkung1380BGB";
        public const String DavonSchenkung1380Bgb = "DavonSchenkung1380BGB";
    }
}
