/*
 * Holds only public string constants that name values in an inheritance and gift tax calculation,
 * grouped by regions that follow the calculation's steps. No code here reads or writes those
 * values; other code uses the texts to store and find them. The string value is the key, not the
 * field name, and several values differ from their field names in spelling, case or suffix.
 * Because these are const fields, other assemblies compile the texts into their own code, so a
 * changed text only reaches them once they are rebuilt. The class is sealed and its constructor is
 * private, so it is never instantiated.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Schlüssel für Erbschaftsteuer
    /// </summary>
    public sealed class ErbStKeysNeu
    {
        #region Risi-6.0.0.0 Risi-7.0.0.0

        #region 3101_ErbauseinandersetzungSaldo

        /// <summary>
        /// The heir's share is held as two separate keys, a numerator here and a denominator in the
        /// next key, so any code that needs the share must read both values.
        /// </summary>
        public const string ErbquoteZaehler = "ErbquoteZaehler";
        public const string ErbquoteNenner = "ErbquoteNenner";
        /// <summary>
        /// Stands on its own among the share keys. Its text carries no P prefix and no Sw suffix,
        /// unlike most amount keys in this class.
        /// </summary>
        public const string VerhaeltnisZumErblasser = "VerhaeltnisZumErblasser";
        public const string NachErbquoteZuVerteilenderNachlassVw = "NachErbquoteZuVerteilenderNachlassVw"; //ACHTUNG: Kommt nicht aus der Excel, da dort die Differenz (siehe SNichtNtpflNachlassvermoegen) gebildet wird, geht hier programmgesteuert. In xml (oder auch klassik? prüfen) legt nichtsteuerpflichtig anteiliger Nachlass RM-BT-tfnNTPFLNachl "ab".
        /// <summary>
        /// Forms a pair with the key above: one names the estate amount to be distributed and this
        /// one names the acquirer's part of it. The Reinwert keys below repeat this pairing.
        /// </summary>
        public const string PAnteilDesErwerbersAmNachlassVw = "PAnteilDesErwerbersAmNachlassVw";
        /// <summary>
        /// Mirrors the Nachlass pair above for the Reinwert amount. The two pairs are separate
        /// texts, so one cannot stand in for the other.
        /// </summary>
        public const string NachErbquoteZuVerteilenderReinwertSw = "NachErbquoteZuVerteilenderReinwertSw";
        public const string PAnteilDesErwerbersAmReinwertSw = "PAnteilDesErwerbersAmReinwertSw";
        /// <summary>
        /// The 13a and 13d keys are worded the same apart from the section number. Picking the
        /// wrong one compiles without complaint and silently addresses the other value.
        /// </summary>
        public const string PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw = "PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13aSw";
        public const string PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw = "PMitDemNennwertAbgezogeneBeschrAbziehbareSchulden13dSw";
        public const string PAbgezogenePflichtteilsanspruecheSw = "PAbgezogenePflichtteilsanspruecheSw"; //ACHTUNG: Zumindest xml nicht korrekt auf RW geschrieben
        public const string PUebernommenerAnteilAmReinwertSw = "PUebernommenerAnteilAmReinwertSw"; //Wegen SaldoErbauseinandersetzungenGesamtSumme
        /// <summary>
        /// This ErbFall key has a counterpart for Verfuegungen and a 13d counterpart further down.
        /// Each is a distinct text, so each one must be written and read on its own.
        /// </summary>
        public const string PAbzugsbetragDerSchulden13aAusErbfallSw = "PAbzugsbetragDerSchulden13aAusErbfallSw";
        public const string SummeVorwegabschlaegeRwUndVerfueg = "SummeVorwegabschlaegeRwUndVerfueg"; //aus 5201_SummeVorausleistungenUndVorwegabschlaegeMitRecht

        #endregion 3101_ErbauseinandersetzungSaldo

        #region 3102_SteuerpflichtigerErwerb

        #region erw. beg. Verm./Einzelbetrachtung

        #region - Steuerbefreiung

        #region "§ 13a ErbStG"

        //Schulden (im Einzelnen)
        public const string PSchuldBeg13aInlGrundOhneVzgdSatVmSw = "PSchuldBeg13aInlGrundOhneVzgdSatVmSw";
        /// <summary>
        /// For inland Grund there is one OhneVzgdSatVm key followed by Vm, Vzgd and Sat keys. The
        /// same four-key layout repeats for EU/EWR Grund, for NiNoAnt and for NoAnt.
        /// </summary>
        public const string PVmSchuldBeg13aInlGrundSw = "PVmSchuldBeg13aInlGrundSw";
        public const string PVzgdSchuldBeg13aInlGrundSw = "PVzgdSchuldBeg13aInlGrundSw";
        public const string PSatSchuldBeg13aInlGrundSw = "PSatSchuldBeg13aInlGrundSw";
        /// <summary>
        /// EU/EWR counterpart of the inland Grund set above, with the same four key names apart
        /// from Euewr in place of Inl.
        /// </summary>
        public const string PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw = "PSchuldBeg13aEuewrGrundOhneVzgdSatVmSw";
        public const string PVmSchuldBeg13aEuewrGrundSw = "PVmSchuldBeg13aEuewrGrundSw";
        public const string PVzgdSchuldBeg13aEuewrGrundSw = "PVzgdSchuldBeg13aEuewrGrundSw";
        //Nicht korrekt in xml, Wert fehlt im verfuegenBereich (obwohl er dort ist), eventuell wegen key ab v4 doppelt verwendet fuer 2unt s. RIER-125536
        public const string PSatSchuldBeg13aEuewrGrundSw = "PSatSchuldBeg13aEuewrGrundSw";

        /// <summary>
        /// The NiNoAnt debt keys repeat the Grund layout for inland and for EU/EWR. Only the asset
        /// part of each text changes.
        /// </summary>
        public const string PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = "PSchuldBeg13aInlNiNoAntOhneVzgdSatVmSw";
        public const string PVmSchuldBeg13aInlNiNoAntSw = "PVmSchuldBeg13aInlNiNoAntSw";
        public const string PVzgdSchuldBeg13aInlNiNoAntSw = "PVzgdSchuldBeg13aInlNiNoAntSw";
        public const string PSatSchuldBeg13aInlNiNoAntSw = "PSatSchuldBeg13aInlNiNoAntSw";
        public const string PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = "PSchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw";
        public const string PVmSchuldBeg13aEuewrNiNoAntSw = "PVmSchuldBeg13aEuewrNiNoAntSw";
        public const string PVzgdSchuldBeg13aEuewrNiNoAntSw = "PVzgdSchuldBeg13aEuewrNiNoAntSw";
        //Nicht korrekt in xml, Wert fehlt im verfuegenBereich (obwohl er dort ist), eventuell wegen key ab v4 doppelt verwendet fuer 2unt s. RIER-125536
        public const string PSatSchuldBeg13aEuewrNiNoAntSw = "PSatSchuldBeg13aEuewrNiNoAntSw";

        /// <summary>
        /// The NoAnt debt keys close the 13a debt block with the same inland and EU/EWR layout as
        /// the Grund and NiNoAnt sets.
        /// </summary>
        public const string PSchuldBeg13aInlNoAntOhneVzgdSatVmSw = "PSchuldBeg13aInlNoAntOhneVzgdSatVmSw";
        public const string PVmSchuldBeg13aInlNoAntSw = "PVmSchuldBeg13aInlNoAntSw";
        public const string PVzgdSchuldBeg13aInlNoAntSw = "PVzgdSchuldBeg13aInlNoAntSw";
        public const string PSatSchuldBeg13aInlNoAntSw = "PSatSchuldBeg13aInlNoAntSw";
        public const string PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = "PSchuldBeg13aEuewrNoAntOhneVzgdSatVmSw";
        public const string PVmSchuldBeg13aEuewrNoAntSw = "PVmSchuldBeg13aEuewrNoAntSw";
        public const string PVzgdSchuldBeg13aEuewrNoAntSw = "PVzgdSchuldBeg13aEuewrNoAntSw";
        public const string PSatSchuldBeg13aEuewrNoAntSw = "PSatSchuldBeg13aEuewrNoAntSw";

        //Schulden (Summe)
        public const string PSatVzgdVmSchuldBeg13aVermSw = "PSatVzgdVmSchuldBeg13aVermSw";
        public const string PAbzugsbetragDerSchulden13aAusVerfuegungenSw = "PAbzugsbetragDerSchulden13aAusVerfuegungenSw";//bei Gemeinschaft
        /// <summary>
        /// The Rw total sits beside the combined SatVzgdVm key and the Verfuegungen deduction key.
        /// The three are separate texts and have to be kept apart when values are stored.
        /// </summary>
        public const string PSchuldBeg13aSummeRwSw = "PSchuldBeg13aSummeRwSw";

        #endregion "§ 13a ErbStG"

        #region "§ 13c ErbStG"

        //Schulden (Summe) für Quotient beschr. abzusfähige Schulden 13c
        public const string PSatVzgdVmSchuldBeg13dSw = "PSatVzgdVmSchuldBeg13dSw";
        /// <summary>
        /// The region is labelled § 13c, but every key in it carries 13d in its text. Code that
        /// uses these keys has to use the 13d texts as written.
        /// </summary>
        public const string PAbzugsbetragDerSchulden13dAusVerfuegungenSw = "PAbzugsbetragDerSchulden13dAusVerfuegungenSw";
        public const string PSchuldBeg13dSummeRwSw = "PSchuldBeg13dSummeRwSw";
        /// <summary>
        /// ErbFall counterpart of the Verfuegungen key two lines up. The same split exists for 13a
        /// in the block before.
        /// </summary>
        public const string PAbzugsbetragDerSchulden13dAusErbfallSw = "PAbzugsbetragDerSchulden13dAusErbfallSw";

        //Schulden (Einzeln)
        public const string PSchuldBeg13dInlGrundOhneVzgdSatVmSw = "PSchuldBeg13dInlGrundOhneVzgdSatVmSw";
        /// <summary>
        /// Here the order is Sat, Vzgd, Vm, while the 13a block lists Vm, Vzgd, Sat. Declaration
        /// order has no effect on const values, so only the texts themselves matter.
        /// </summary>
        public const string PSatSchuldBeg13dInlGrundSw = "PSatSchuldBeg13dInlGrundSw";
        public const string PVzgdSchuldBeg13dInlGrundSw = "PVzgdSchuldBeg13dInlGrundSw";
        public const string PVmSchuldBeg13dInlGrundSw = "PVmSchuldBeg13dInlGrundSw";
        public const string PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw = "PSchuldBeg13dEuewrGrundOhneVzgdSatVmSw";
        /// <summary>
        /// EU/EWR counterpart of the inland 13d Grund set. No NiNoAnt or NoAnt 13d debt keys are
        /// declared here.
        /// </summary>
        public const string PSatSchuldBeg13dEuewrGrundSw = "PSatSchuldBeg13dEuewrGrundSw";
        public const string PVzgdSchuldBeg13dEuewrGrundSw = "PVzgdSchuldBeg13dEuewrGrundSw";
        public const string PVmSchuldBeg13dEuewrGrundSw = "PVmSchuldBeg13dEuewrGrundSw";

        #endregion "§ 13c ErbStG"

        /// <summary>
        /// Stands alone between the exemption keys and the chaining region and belongs to neither
        /// four-key pattern.
        /// </summary>
        public const string PEndgueltigerReinwertanteilSw = "PEndgueltigerReinwertanteilSw";

        #region - Verkettung

        #region a) LuF

        //Inland
        public const string PSatInlLufSw = "PSatInlLufSw";
        /// <summary>
        /// From here on, each asset class and region gets four keys: Sat, Vzgd, Vm and VzgdSatVm,
        /// whose name joins the other three. The Sat key comes first and is unnumbered because a
        /// comment sits above it.
        /// </summary>
        public const string PVzgdInlLufSw = "PVzgdInlLufSw";
        public const string PVmInlLufSw = "PVmInlLufSw";
        public const string PVzgdSatVmInlLufSw = "PVzgdSatVmInlLufSw";

        //EU/EWR
        public const string PSatEuewrLufSw = "PSatEuewrLufSw";
        /// <summary>
        /// EU/EWR set for LuF, with the same four-key pattern as the inland set.
        /// </summary>
        public const string PVzgdEuewrLufSw = "PVzgdEuewrLufSw";
        public const string PVmEuewrLufSw = "PVmEuewrLufSw";
        public const string PVzgdSatVmEuewrLufSw = "PVzgdSatVmEuewrLufSw";

        //Ausland
        public const string PSatAuslLufSw = "PSatAuslLufSw";
        /// <summary>
        /// The foreign set completes the three regions (inland, EU/EWR, foreign) that most asset
        /// classes in this region use.
        /// </summary>
        public const string PVzgdAuslLufSw = "PVzgdAuslLufSw";
        public const string PVmAuslLufSw = "PVmAuslLufSw";
        public const string PVzgdSatVmAuslLufSw = "PVzgdSatVmAuslLufSw";

        #endregion

        #region b) Grundbesitz

        //Inland
        public const string PSatInlGrundSw = "PSatInlGrundSw";
        /// <summary>
        /// Grundbesitz repeats the LuF layout exactly: three regions with four keys each, twelve
        /// keys in all.
        /// </summary>
        public const string PVzgdInlGrundSw = "PVzgdInlGrundSw";
        public const string PVmInlGrundSw = "PVmInlGrundSw";
        public const string PVzgdSatVmInlGrundSw = "PVzgdSatVmInlGrundSw";

        //EU/EWR
        public const string PSatEuewrGrundSw = "PSatEuewrGrundSw";
        public const string PVzgdEuewrGrundSw = "PVzgdEuewrGrundSw";
        public const string PVmEuewrGrundSw = "PVmEuewrGrundSw";
        public const string PVzgdSatVmEuewrGrundSw = "PVzgdSatVmEuewrGrundSw";

        //Ausland
        public const string PSatAuslGrundSw = "PSatAuslGrundSw";
        public const string PVzgdAuslGrundSw = "PVzgdAuslGrundSw";
        public const string PVmAuslGrundSw = "PVmAuslGrundSw";
        public const string PVzgdSatVmAuslGrundSw = "PVzgdSatVmAuslGrundSw";

        #endregion

        #region c) Betriebsvermoegen

        #region aa) BV-Grund

        //Inland
        public const string PSatInlBetriebSw = "PSatInlBetriebSw";
        /// <summary>
        /// Betriebsvermögen starts with the same three regional sets and adds a fourth set for
        /// compulsory-share settlements below.
        /// </summary>
        public const string PVzgdInlBetriebSw = "PVzgdInlBetriebSw";
        public const string PVmInlBetriebSw = "PVmInlBetriebSw";
        public const string PVzgdSatVmInlBetriebSw = "PVzgdSatVmInlBetriebSw";
        
        //EU/EWR
        public const string PSatEuewrBetriebSw = "PSatEuewrBetriebSw";
        /// <summary>
        /// EU/EWR business keys. Only the region part of each text differs from the inland set.
        /// </summary>
        public const string PVzgdEuewrBetriebSw = "PVzgdEuewrBetriebSw";
        public const string PVmEuewrBetriebSw = "PVmEuewrBetriebSw";
        public const string PVzgdSatVmEuewrBetriebSw = "PVzgdSatVmEuewrBetriebSw";

        //Ausland
        public const string PSatAuslBetriebSw = "PSatAuslBetriebSw";
        /// <summary>
        /// Foreign business keys, which end the regional part of the BV-Grund group.
        /// </summary>
        public const string PVzgdAuslBetriebSw = "PVzgdAuslBetriebSw";
        public const string PVmAuslBetriebSw = "PVmAuslBetriebSw";
        public const string PVzgdSatVmAuslBetriebSw = "PVzgdSatVmAuslBetriebSw";

        //Abfindung Pflichtteil
        public const string PSatAbfindungBetriebSw = "PSatAbfindungBetriebSw"; //Pflichtteilsabfindungen
        /// <summary>
        /// The settlement group is a fourth set next to the three regions. It appears under
        /// BV-Grund and BV-NiNo1820Person but not under BV-NoAnt.
        /// </summary>
        public const string PVzgdAbfindungBetriebSw = "PVzgdAbfindungBetriebSw";
        public const string PVmAbfindungBetriebSw = "PVmAbfindungBetriebSw";
        public const string PVzgdSatVmAbfindungBetriebSw = "PVzgdSatVmAbfindungBetriebSw";

        #endregion

        #region bb) BV-NiNo1820Person

        //Inland
        public const string PSatInlNiNoAntSw = "PSatInlNiNoAntSw";
        /// <summary>
        /// BV-NiNo1820Person repeats the BV-Grund layout, with NiNoAnt in every text.
        /// </summary>
        public const string PVzgdInlNiNoAntSw = "PVzgdInlNiNoAntSw";
        public const string PVmInlNiNoAntSw = "PVmInlNiNoAntSw";
        public const string PVzgdSatVmInlNiNoAntSw = "PVzgdSatVmInlNiNoAntSw";

        //EU/EWR
        public const string PSatEuewrNiNoAntSw = "PSatEuewrNiNoAntSw";
        /// <summary>
        /// EU/EWR keys for NiNoAnt.
        /// </summary>
        public const string PVzgdEuewrNiNoAntSw = "PVzgdEuewrNiNoAntSw";
        public const string PVmEuewrNiNoAntSw = "PVmEuewrNiNoAntSw";
        public const string PVzgdSatVmEuewrNiNoAntSw = "PVzgdSatVmEuewrNiNoAntSw";
        
        //Ausland
        public const string PSatAuslNiNoAntSw = "PSatAuslNiNoAntSw";
        /// <summary>
        /// Foreign keys for NiNoAnt.
        /// </summary>
        public const string PVzgdAuslNiNoAntSw = "PVzgdAuslNiNoAntSw";
        public const string PVmAuslNiNoAntSw = "PVmAuslNiNoAntSw";
        public const string PVzgdSatVmAuslNiNoAntSw = "PVzgdSatVmAuslNiNoAntSw";

        //Abfindung Pflichtteil
        public const string PSatAbfindungNiNoAntSw = "PSatAbfindungNiNoAntSw";
        /// <summary>
        /// Settlement set for NiNoAnt, matching the one under BV-Grund.
        /// </summary>
        public const string PVzgdAbfindungNiNoAntSw = "PVzgdAbfindungNiNoAntSw";
        public const string PVmAbfindungNiNoAntSw = "PVmAbfindungNiNoAntSw";
        public const string PVzgdSatVmAbfindungNiNoAntSw = "PVzgdSatVmAbfindungNiNoAntSw";

        #endregion

        #region cc) BV-NoAnt

        //Inland
        public const string PSatInlNoAntSw = "PSatInlNoAntSw";
        /// <summary>
        /// BV-NoAnt has only the three regional sets and no settlement set. A settlement key for
        /// NoAnt does not exist and cannot be looked up.
        /// </summary>
        public const string PVzgdInlNoAntSw = "PVzgdInlNoAntSw";
        public const string PVmInlNoAntSw = "PVmInlNoAntSw";
        public const string PVzgdSatVmInlNoAntSw = "PVzgdSatVmInlNoAntSw";

        //EU/EWR
        public const string PSatEuewrNoAntSw = "PSatEuewrNoAntSw";
        /// <summary>
        /// EU/EWR keys for NoAnt.
        /// </summary>
        public const string PVzgdEuewrNoAntSw = "PVzgdEuewrNoAntSw";
        public const string PVmEuewrNoAntSw = "PVmEuewrNoAntSw";
        public const string PVzgdSatVmEuewrNoAntSw = "PVzgdSatVmEuewrNoAntSw";
        
        //Ausland
        public const string PSatAuslNoAntSw = "PSatAuslNoAntSw";
        /// <summary>
        /// Foreign keys for NoAnt, which close the business-asset groups.
        /// </summary>
        public const string PVzgdAuslNoAntSw = "PVzgdAuslNoAntSw";
        public const string PVmAuslNoAntSw = "PVmAuslNoAntSw";
        public const string PVzgdSatVmAuslNoAntSw = "PVzgdSatVmAuslNoAntSw";

        #endregion

        #endregion

        #region d) Personengesellschaftsanteile

        #region aa) Wertpapiere

        /// <summary>
        /// The partnership-interest groups have no regional split. Each subgroup has a single set
        /// of Sat, Vzgd, Vm and VzgdSatVm keys.
        /// </summary>
        public const string PSatWertpapiSw = "PSatWertpapiSw";
        public const string PVzgdWertpapiSw = "PVzgdWertpapiSw";
        public const string PVmWertpapiSw = "PVmWertpapiSw";
        public const string PVzgdSatVmWertpapiSw = "PVzgdSatVmWertpapiSw";

        #endregion

        #region bb) Kapitalforderungen

        /// <summary>
        /// Same four-key set for Kapforder. The text uses the shortened asset name exactly as
        /// written.
        /// </summary>
        public const string PSatKapforderSw = "PSatKapforderSw";
        public const string PVzgdKapforderSw = "PVzgdKapforderSw";
        public const string PVmKapforderSw = "PVmKapforderSw";
        public const string PVzgdSatVmKapforderSw = "PVzgdSatVmKapforderSw";
        #endregion

        #region cc) Versicherungsleistungen

        /// <summary>
        /// Same four-key set for Versicher.
        /// </summary>
        public const string PSatVersicherSw = "PSatVersicherSw";
        public const string PVzgdVersicherSw = "PVzgdVersicherSw";
        public const string PVmVersicherSw = "PVmVersicherSw";
        public const string PVzgdSatVmVersicherSw = "PVzgdSatVmVersicherSw";

        #endregion

        #region dd) Renten und Nutzungen

        /// <summary>
        /// Same four-key set for Renten. These keys are separate from the instalment and
        /// annual-value keys in the § 24 region further down.
        /// </summary>
        public const string PSatRentenSw = "PSatRentenSw"; //Renten
        public const string PVzgdRentenSw = "PVzgdRentenSw";
        public const string PVmRentenSw = "PVmRentenSw";
        public const string PVzgdSatVmRentenSw = "PVzgdSatVmRentenSw";

        #endregion

        #region ee) Zahlungsmittel

        /// <summary>
        /// Same four-key set for Zahlmit.
        /// </summary>
        public const string PSatZahlmitSw = "PSatZahlmitSw";
        public const string PVzgdZahlmitSw = "PVzgdZahlmitSw";
        public const string PVmZahlmitSw = "PVmZahlmitSw";
        public const string PVzgdSatVmZahlmitSw = "PVzgdSatVmZahlmitSw";

        #endregion

        #region ff) Edelmetalle, sonstige Getränke

        public const string PSatEdelmetSw = "PSatEdelmetSw"; // sonstige Getränke, Edelmetalle
        /// <summary>
        /// Companion keys of the Edelmet set. All four share the shortened Edelmet part of the
        /// text.
        /// </summary>
        public const string PVzgdEdelmetSw = "PVzgdEdelmetSw";
        public const string PVmEdelmetSw = "PVmEdelmetSw";
        public const string PVzgdSatVmEdelmetSw = "PVzgdSatVmEdelmetSw";
        
        #endregion

        #region gg) Hausrat

        /// <summary>
        /// Hausrat set. Its values are separate from PAnteilHausratRwSw and HausratGesamt in the
        /// tax-free-amount keys below.
        /// </summary>
        public const string PSatHausratSw = "PSatHausratSw";
        public const string PVzgdHausratSw = "PVzgdHausratSw";
        public const string PVmHausratSw = "PVmHausratSw";
        public const string PVzgdSatVmHausratSw = "PVzgdSatVmHausratSw";

        #endregion

        #region hh) and. beweglich körperliche Gegenstände < Grenze 13.2

        /// <summary>
        /// Set for other movable physical items. The same AndBeweglKoerperlGgst part appears again
        /// in the debt keys of group f) and in PAnteilAndBeweglKoerperlGgstRwSw.
        /// </summary>
        public const string PSatAndBeweglKoerperlGgstSw = "PSatAndBeweglKoerperlGgstSw";
        public const string PVzgdAndBeweglKoerperlGgstSw = "PVzgdAndBeweglKoerperlGgstSw";
        public const string PVmAndBeweglKoerperlGgstSw = "PVmAndBeweglKoerperlGgstSw";
        public const string PVzgdSatVmAndBeweglKoerperlGgstSw = "PVzgdSatVmAndBeweglKoerperlGgstSw";

        #endregion

        #region ii) andere (nicht begünstigte Gegenstände)

        public const string PSatAndGgst1312Sw = "PSatAndGgst1312Sw"; //andere nicht begünstigte Gegenstände
        /// <summary>
        /// Companion keys of the 1312 set. The number is part of each text and must be copied as
        /// written.
        /// </summary>
        public const string PVzgdAndGgst1312Sw = "PVzgdAndGgst1312Sw";
        public const string PVmAndGgst1312Sw = "PVmAndGgst1312Sw";
        public const string PVzgdSatVmAndGgst1312Sw = "PVzgdSatVmAndGgst1312Sw";

        #endregion

        #region jj) Rechte nach § 1307

        /// <summary>
        /// Rechte set, the last partnership-interest subgroup.
        /// </summary>
        public const string PSatRechteSw = "PSatRechteSw";
        public const string PVzgdRechteSw = "PVzgdRechteSw";
        public const string PVmRechteSw = "PVmRechteSw";
        public const string PVzgdSatVmRechteSw = "PVzgdSatVmRechteSw";

        #endregion

        #endregion

        #region e) sonst. EVerf

        /// <summary>
        /// Other acquisitions from dispositions use the same four-key pattern, with the long
        /// SonstigeErwerbeAusVerfuegungen part in each text.
        /// </summary>
        public const string PSatSonstigeErwerbeAusVerfuegungenSw = "PSatSonstigeErwerbeAusVerfuegungenSw";
        public const string PVzgdSonstigeErwerbeAusVerfuegungenSw = "PVzgdSonstigeErwerbeAusVerfuegungenSw";
        public const string PVmSonstigeErwerbeAusVerfuegungenSw = "PVmSonstigeErwerbeAusVerfuegungenSw";
        public const string PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw = "PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw";

        #endregion

        #region f) abz. bereitn. BegGegenstände

        //Grundbesitz
        public const string PSatSchuldNiBeg13a13dInlGrundSw = "PSatSchuldNiBeg13a13dInlGrundSw";
        /// <summary>
        /// Group f) begins with Grund debt keys that carry 13a13d in their texts. There are three
        /// regional sets of four keys, twelve in all.
        /// </summary>
        public const string PVzgdSchuldNiBeg13a13dInlGrundSw = "PVzgdSchuldNiBeg13a13dInlGrundSw";
        public const string PVmSchuldNiBeg13a13dInlGrundSw = "PVmSchuldNiBeg13a13dInlGrundSw";
        public const string PVzgdSatVmSchuldNiBeg13a13dInlGrundSw = "PVzgdSatVmSchuldNiBeg13a13dInlGrundSw";
        public const string PSatSchuldNiBeg13a13dEuewrGrundSw = "PSatSchuldNiBeg13a13dEuewrGrundSw";
        /// <summary>
        /// EU/EWR set of the 13a13d Grund debt keys.
        /// </summary>
        public const string PVzgdSchuldNiBeg13a13dEuewrGrundSw = "PVzgdSchuldNiBeg13a13dEuewrGrundSw";
        public const string PVmSchuldNiBeg13a13dEuewrGrundSw = "PVmSchuldNiBeg13a13dEuewrGrundSw";
        public const string PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw = "PVzgdSatVmSchuldNiBeg13a13dEuewrGrundSw";
        public const string PSatSchuldNiBeg13a13dAuslGrundSw = "PSatSchuldNiBeg13a13dAuslGrundSw";
        /// <summary>
        /// Foreign set of the 13a13d Grund debt keys. Unlike the NiNoAnt and NoAnt debt keys below,
        /// these carry 13a13d rather than 13a alone.
        /// </summary>
        public const string PVzgdSchuldNiBeg13a13dAuslGrundSw = "PVzgdSchuldNiBeg13a13dAuslGrundSw";
        public const string PVmSchuldNiBeg13a13dAuslGrundSw = "PVmSchuldNiBeg13a13dAuslGrundSw";
        public const string PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw = "PVzgdSatVmSchuldNiBeg13a13dAuslGrundSw";

        //BesitzAnteilePersGes
        //BVNiNoVpa90
        public const string PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = "PSatSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw";
        /// <summary>
        /// For NiNoAnt, inland and EU/EWR are each split three ways (VerwaltVermAb90,
        /// NettoVerwaltVerm, BeteilKl25), with four keys per split. The foreign NiNoAnt set further
        /// down has no such split.
        /// </summary>
        public const string PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = "PVzgdSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw";
        public const string PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = "PVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw = "PVzgdSatVmSchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw";

        /// <summary>
        /// NettoVerwaltVerm variant of the inland NiNoAnt debt keys.
        /// </summary>
        public const string PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = "PSatSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw";
        public const string PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = "PVzgdSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw";
        public const string PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = "PVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw = "PVzgdSatVmSchuldNiBeg13aInlNiNoAntNettoVerwaltVermSw";

        /// <summary>
        /// BeteilKl25 variant of the inland NiNoAnt debt keys.
        /// </summary>
        public const string PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = "PSatSchuldNiBeg13aInlNiNoAntBeteilKl25Sw";
        public const string PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = "PVzgdSchuldNiBeg13aInlNiNoAntBeteilKl25Sw";
        public const string PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = "PVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw = "PVzgdSatVmSchuldNiBeg13aInlNiNoAntBeteilKl25Sw";

        /// <summary>
        /// EU/EWR VerwaltVermAb90 variant for NiNoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = "PSatSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw";
        public const string PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = "PVzgdSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw";
        public const string PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = "PVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw = "PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw";

        /// <summary>
        /// EU/EWR NettoVerwaltVerm variant for NiNoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = "PSatSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw";
        public const string PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = "PVzgdSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw";
        public const string PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = "PVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw = "PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntNettoVerwaltVermSw";

        /// <summary>
        /// The foreign NiNoAnt debt keys form one unsplit set. They are declared before the EU/EWR
        /// BeteilKl25 set, which has no effect on any value.
        /// </summary>
        public const string PSatSchuldNiBeg13aAuslNiNoAntSw = "PSatSchuldNiBeg13aAuslNiNoAntSw";
        public const string PVzgdSchuldNiBeg13aAuslNiNoAntSw = "PVzgdSchuldNiBeg13aAuslNiNoAntSw";
        public const string PVmSchuldNiBeg13aAuslNiNoAntSw = "PVmSchuldNiBeg13aAuslNiNoAntSw";
        public const string PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw = "PVzgdSatVmSchuldNiBeg13aAuslNiNoAntSw";

        /// <summary>
        /// EU/EWR BeteilKl25 variant. It completes the three-way split for that region even though
        /// it comes after the foreign set.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = "PSatSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw";
        public const string PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = "PVzgdSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw";
        public const string PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = "PVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw = "PVzgdSatVmSchuldNiBeg13aEuewrNiNoAntBeteilKl25Sw";

        //BVNoAnt
        //Inland
        public const string PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = "PSatSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw";
        /// <summary>
        /// NoAnt uses the same three-way split as NiNoAnt for inland and EU/EWR, again with four
        /// keys per split.
        /// </summary>
        public const string PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = "PVzgdSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw";
        public const string PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = "PVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw = "PVzgdSatVmSchuldNiBeg13aInlNoAntVerwaltVermAb90Sw";

        /// <summary>
        /// Inland NettoVerwaltVerm variant for NoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = "PSatSchuldNiBeg13aInlNoAntNettoVerwaltVermSw";
        public const string PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = "PVzgdSchuldNiBeg13aInlNoAntNettoVerwaltVermSw";
        public const string PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = "PVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw = "PVzgdSatVmSchuldNiBeg13aInlNoAntNettoVerwaltVermSw";

        /// <summary>
        /// Inland BeteilKl25 variant for NoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw = "PSatSchuldNiBeg13aInlNoAntBeteilKl25Sw";
        public const string PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw = "PVzgdSchuldNiBeg13aInlNoAntBeteilKl25Sw";
        public const string PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw = "PVmSchuldNiBeg13aInlNoAntBeteilKl25Sw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw = "PVzgdSatVmSchuldNiBeg13aInlNoAntBeteilKl25Sw";

        //EU/EWR
        public const string PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = "PSatSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw";
        /// <summary>
        /// EU/EWR VerwaltVermAb90 variant for NoAnt.
        /// </summary>
        public const string PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = "PVzgdSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw";
        public const string PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = "PVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw = "PVzgdSatVmSchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw";

        /// <summary>
        /// EU/EWR NettoVerwaltVerm variant for NoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = "PSatSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw";
        public const string PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = "PVzgdSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw";
        public const string PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = "PVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw = "PVzgdSatVmSchuldNiBeg13aEuewrNoAntNettoVerwaltVermSw";

        /// <summary>
        /// EU/EWR BeteilKl25 variant for NoAnt.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = "PSatSchuldNiBeg13aEuewrNoAntBeteilKl25Sw";
        public const string PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = "PVzgdSchuldNiBeg13aEuewrNoAntBeteilKl25Sw";
        public const string PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = "PVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw = "PVzgdSatVmSchuldNiBeg13aEuewrNoAntBeteilKl25Sw";

        //GGst auf denen Schulden lasten (aus BesitzPen)

        public const string PSatSchuldNiBeg13aInlNoAntSw = "PSatSchuldNiBeg13aInlNoAntSw";
        /// <summary>
        /// An unsplit NoAnt set for each of the three regions, in addition to the split sets above.
        /// Its texts end in NoAntSw with no split name, so they are distinct from the split keys.
        /// </summary>
        public const string PVzgdSchuldNiBeg13aInlNoAntSw = "PVzgdSchuldNiBeg13aInlNoAntSw";
        public const string PVmSchuldNiBeg13aInlNoAntSw = "PVmSchuldNiBeg13aInlNoAntSw";
        public const string PVzgdSatVmSchuldNiBeg13aInlNoAntSw = "PVzgdSatVmSchuldNiBeg13aInlNoAntSw";

        /// <summary>
        /// EU/EWR set of the unsplit NoAnt debt keys.
        /// </summary>
        public const string PSatSchuldNiBeg13aEuewrNoAntSw = "PSatSchuldNiBeg13aEuewrNoAntSw";
        public const string PVzgdSchuldNiBeg13aEuewrNoAntSw = "PVzgdSchuldNiBeg13aEuewrNoAntSw";
        public const string PVmSchuldNiBeg13aEuewrNoAntSw = "PVmSchuldNiBeg13aEuewrNoAntSw";
        public const string PVzgdSatVmSchuldNiBeg13aEuewrNoAntSw = "PVzgdSatVmSchuldNiBeg13aEuewrNoAntSw";

        /// <summary>
        /// Foreign set of the unsplit NoAnt debt keys.
        /// </summary>
        public const string PSatSchuldNiBeg13aAuslNoAntSw = "PSatSchuldNiBeg13aAuslNoAntSw";
        public const string PVzgdSchuldNiBeg13aAuslNoAntSw = "PVzgdSchuldNiBeg13aAuslNoAntSw";
        public const string PVmSchuldNiBeg13aAuslNoAntSw = "PVmSchuldNiBeg13aAuslNoAntSw";
        public const string PVzgdSatVmSchuldNiBeg13aAuslNoAntSw = "PVzgdSatVmSchuldNiBeg13aAuslNoAntSw";

        //Betriebsvermögen
        public const string PSatSchuldNiBegAndBeweglKoerperlGgstSw = "PSatSchuldNiBegAndBeweglKoerperlGgstSw";
        /// <summary>
        /// Debt keys for other movable physical items. They carry NiBeg but neither a section
        /// number nor a region.
        /// </summary>
        public const string PVzgdSchuldNiBegAndBeweglKoerperlGgstSw = "PVzgdSchuldNiBegAndBeweglKoerperlGgstSw";
        public const string PVmSchuldNiBegAndBeweglKoerperlGgstSw = "PVmSchuldNiBegAndBeweglKoerperlGgstSw";
        public const string PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw = "PVzgdSatVmSchuldNiBegAndBeweglKoerperlGgstSw";

        /// <summary>
        /// Debt keys for the 1312 items, in the same pattern as the movable-items set.
        /// </summary>
        public const string PSatSchuldNiBegAndGgst1312Sw = "PSatSchuldNiBegAndGgst1312Sw";
        public const string PVzgdSchuldNiBegAndGgst1312Sw = "PVzgdSchuldNiBegAndGgst1312Sw";
        public const string PVmSchuldNiBegAndGgst1312Sw = "PVmSchuldNiBegAndGgst1312Sw";
        public const string PVzgdSatVmSchuldNiBegAndGgst1312Sw = "PVzgdSatVmSchuldNiBegAndGgst1312Sw";

        #region and. abz. bereit... SonstigeSchuld (Aus KapFo; 1431.1 Nr1 und 3)

        /// <summary>
        /// The four sonstige Schuld keys put NiBeg before SonstigeSchuld and have no Schuld prefix,
        /// unlike the other group f) texts.
        /// </summary>
        public const string PSatNiBegSonstigeSchuldSw = "PSatNiBegSonstigeSchuldSw";
        public const string PVzgdNiBegSonstigeSchuldSw = "PVzgdNiBegSonstigeSchuldSw";
        public const string PVmNiBegSonstigeSchuldSw = "PVmNiBegSonstigeSchuldSw";
        public const string PVzgdSatVmNiBegSonstigeSchuldSw = "PVzgdSatVmNiBegSonstigeSchuldSw";

        #endregion

        //Summe
        public const string PSatSchuldNiBegSummeSw = "PSatSchuldNiBegSummeSw";
        /// <summary>
        /// Total keys for group f), one for each of the four parts. Nothing in this class ties them
        /// to the individual keys above; whatever totals them has to do so elsewhere.
        /// </summary>
        public const string PVzgdSchuldNiBegSummeSw = "PVzgdSchuldNiBegSummeSw";
        public const string PVmSchuldNiBegSummeSw = "PVmSchuldNiBegSummeSw";
        public const string PVzgdSatVmSchuldNiBegSummeSw = "PVzgdSatVmSchuldNiBegSummeSw";

        #endregion

        #endregion

        #region - Sonderfrei/Begrenzungsbetrag Sonstige Erwerbe

        #region c) sonst. EVerf

        /// <summary>
        /// The first of three keys for other acquisitions. None of them follows the four-part
        /// pattern.
        /// </summary>
        public const string PSonstigeErwerbeEinzelerfSw = "PSonstigeErwerbeEinzelerfSw";
        // Betrag geringer Versicherungswert und niedrige Versorgungsbezüge
        public const string PSonstigeErwerbeVersicherRentenSw = "PSonstigeErwerbeVersicherRentenSw";
        /// <summary>
        /// Auflagen key for other acquisitions, read separately from PAuflagenBelastungSw below.
        /// </summary>
        public const string PSonstigeErwerbeAuflagenSw = "PSonstigeErwerbeAuflagenSw";

        #endregion

        public const string PBegAndereVermaechtnisseEinzelerfSw = "PBegAndereVermaechtnisseEinzelerfSw"; //Achtung klassik hat "Begünstigte andere Vermächtnisse" anstelle von "Freibetrag begünstigte andere Vermächtnisse" -> klassik nicht korrekt?
        public const string PBelAndereVermaechtnisseEinzelerfSw = "PBelAndereVermaechtnisseEinzelerfSw"; //Achtung klassik hat "Belastete andere Vermächtnisse" anstelle von "Freibetrag belastete andere Vermächtnisse" -> klassik nicht korrekt?

        #endregion

        #endregion

        #region weitere beg. Verm. 

        public const string PGeltendGemachterPflichtteilSw = "PGeltendGemachterPflichtteilSw"; //ACHTUNG Entspricht hier nicht dem aus 5212-EKS-5201 (PflichtteileInsgesamt)
        /// <summary>
        /// Keys for costs, burdens and compulsory-share deductions. Each has its own text with no
        /// regional or four-part split.
        /// </summary>
        public const string PBesondereAufwendungenSw = "PBesondereAufwendungenSw";
        public const string PZuZahlendeLastenSatVzgdVmSw = "PZuZahlendeLastenSatVzgdVmSw";
        public const string PAuflagenBelastungSw = "PAuflagenBelastungSw";
        /// <summary>
        /// Separate from PGeltendGemachterPflichtteilSw two keys up. The two texts address
        /// different values.
        /// </summary>
        public const string PAbziehbPflichtteilslastSw = "PAbziehbPflichtteilslastSw";


        //3117_Zwischenstand nach Berücksichtigung des Steuerbetrags
        public const string PSteuerfrZugewinnausgleichSw = "PSteuerfrZugewinnausgleichSw";
        /// <summary>
        /// Belongs with the interim-state keys that start on the line above the comment.
        /// </summary>
        public const string PAnzusetzenderSteuerwertVorerwerbSw = "PAnzusetzenderSteuerwertVorerwerbSw";
        /// <summary>
        /// Total acquisition key. PGesamterwerbFuerMehrfacherwerb27 further down is a different
        /// text.
        /// </summary>
        public const string PErwerbInsgesamtSw = "PErwerbInsgesamtSw";

        public const string PFreibetrag13Abs1Nr1aSw = "PFreibetrag13Abs1Nr1aSw"; //gesamt
        /// <summary>
        /// Hausrat share that stands next to the § 13 Abs. 1 Nr. 1a allowance and its maximum key.
        /// </summary>
        public const string PAnteilHausratRwSw = "PAnteilHausratRwSw";
        /// <summary>
        /// MaxFB131a, MaxFB131b and MaxFB131c are the maximum keys for the three allowances. Their
        /// texts have no P prefix and no Sw suffix.
        /// </summary>
        public const string MaxFB131a = "MaxFB131a";
        public const string PFreibetrag13Abs1Nr1bSw = "PFreibetrag13Abs1Nr1bSw"; //gesamt
        /// <summary>
        /// Share for other movable physical items that goes with the Nr. 1b allowance.
        /// </summary>
        public const string PAnteilAndBeweglKoerperlGgstRwSw = "PAnteilAndBeweglKoerperlGgstRwSw";
        public const string MaxFB131b = "MaxFB131b";
        public const string PFreibetrag13Abs1Nr1cSw = "PFreibetrag13Abs1Nr1cSw"; //gesamt
        /// <summary>
        /// Maximum key for the Nr. 1c allowance. There is no share key beside it, unlike 1a and 1b.
        /// </summary>
        public const string MaxFB131c = "MaxFB131c";
        /// <summary>
        /// Other § 13 Abs. 1 Nr. 2 allowances sit under a single key.
        /// </summary>
        public const string PSonstigeFreibetraege13Abs1Nr2Sw = "PSonstigeFreibetraege13Abs1Nr2Sw";

        /// <summary>
        /// 13a relief amount. The 13c and 13d relief amounts have their own keys below.
        /// </summary>
        public const string PVerschonungsabschlag13aSw = "PVerschonungsabschlag13aSw";

        /// <summary>
        /// Three alternative totals of favoured 13a assets: self-determined, automatically
        /// determined, and automatically determined without upfront deductions. Each is its own
        /// text.
        /// </summary>
        public const string PBeg13aVermoegenGesamtSelbstErmitteltSw = "PBeg13aVermoegenGesamtSelbstErmitteltSw";
        public const string PBeg13aVermoegenGesamtAutomatischErmitteltSw = "PBeg13aVermoegenGesamtAutomatischErmitteltSw";
        public const string PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege = "PBeg13aVermoegenGesamtAutomatischErmitteltSwOhneVorwegabschlaege";
        /// <summary>
        /// Base amount of favoured 13a assets, separate from the three totals above.
        /// </summary>
        public const string PBeg13aVermoegenBMGSw = "PBeg13aVermoegenBMGSw";

        /// <summary>
        /// Unlike the field name, this text is all upper case. ProzSatzBeguenstigung13c below keeps
        /// mixed case, so the two rates are stored under texts cased differently.
        /// </summary>
        public const string ProzSatzBeguenstigung13a = "PROZSATZBEGUENSTIGUNG13A";

        public const string PVerschonungsabschlag13cSw = "PVerschonungsabschlag13cSw";
        /// <summary>
        /// This text is upper case as well and carries an S prefix. The field name keeps the prefix
        /// but uses mixed case.
        /// </summary>
        public const string SProzentsatzBeguenstigung13cVorAbschlag = "SPROZENTSATZBEGUENSTIGUNG13CVORABSCHLAG";

        /// <summary>
        /// The text matches the field name in mixed case, unlike the 13a rate key.
        /// </summary>
        public const string ProzSatzBeguenstigung13c = "ProzSatzBeguenstigung13c";
        /// <summary>
        /// Favoured 13a assets after the 13c deduction, kept separate from the 13a base and total
        /// keys.
        /// </summary>
        public const string BeguenstigtesVermoegen13aNachAbzug13c = "BeguenstigtesVermoegen13aNachAbzug13c";

        /// <summary>
        /// Reduction in percentage points, stored with no prefix or suffix.
        /// </summary>
        public const string KuerzungProzPunkte = "KuerzungProzPunkte";

        public const string Den26MioUebersteigendenBetragSw = "Den26MioUebersteigendenBetragSw";
        /// <summary>
        /// The 13c debt quotient key has a P prefix and Sw suffix. The 13a quotient on the next
        /// line has neither, so the two follow different naming.
        /// </summary>
        public const string PQuotientFuerDenSchuldenabzug13cSw = "PQuotientFuerDenSchuldenabzug13cSw";
        /// <summary>
        /// Quotient for restricted deductible 13a debts. PQuotientFuerDenSchuldenabzugSw further
        /// down is another text.
        /// </summary>
        public const string QuotientFuerBeschrAbzugsfSchulden13a = "QuotientFuerBeschrAbzugsfSchulden13a";

        #region "§ 13c ErbStG"
        /// <summary>
        /// Only key in this region. It uses 13c, while the debt-sum keys in the region of the same
        /// name above use 13d.
        /// </summary>
        public const string NennerFuerSchuldenquotient13c = "NennerFuerSchuldenquotient13c";
        #endregion

        /// <summary>
        /// Unprefixed keys for favoured 13a assets. LuF, Betrieb, NiNoAnt and NoAnt each have a
        /// Bis20 and a Gr20BisKleiner90 key per region; Grund has one per region. That gives 18
        /// keys.
        /// </summary>
        public const string Beg13aInlLufVerwaltVermBis20Sw = "Beg13aInlLufVerwaltVermBis20Sw";
        public const string Beg13aInlLufVerwaltVermGr20BisKleiner90Sw = "Beg13aInlLufVerwaltVermGr20BisKleiner90Sw";
        public const string Beg13aEuewrLufVerwaltVermBis20Sw = "Beg13aEuewrLufVerwaltVermBis20Sw";
        public const string Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// Grund keys for inland and EU/EWR have no Bis20 or Gr20BisKleiner90 split.
        /// </summary>
        public const string Beg13aInlGrundSw = "Beg13aInlGrundSw";
        public const string Beg13aEuewrGrundSw = "Beg13aEuewrGrundSw";
        /// <summary>
        /// Inland and EU/EWR business keys, each split into Bis20 and Gr20BisKleiner90.
        /// </summary>
        public const string Beg13aInlBetriebVerwaltVermBis20Sw = "Beg13aInlBetriebVerwaltVermBis20Sw";
        public const string Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "Beg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string Beg13aEuewrBetriebVerwaltVermBis20Sw = "Beg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// NiNoAnt keys with the same split.
        /// </summary>
        public const string Beg13aInlNiNoAntVerwaltVermBis20Sw = "Beg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string Beg13aEuewrNiNoAntVerwaltVermBis20Sw = "Beg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// NoAnt keys with the same split. They end the unprefixed group.
        /// </summary>
        public const string Beg13aInlNoAntVerwaltVermBis20Sw = "Beg13aInlNoAntVerwaltVermBis20Sw";
        public const string Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string Beg13aEuewrNoAntVerwaltVermBis20Sw = "Beg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";

        /// <summary>
        /// The P-prefixed versions give each of the 18 keys above four parts: Sat, Vzgd, Vm and
        /// VzgdSatVm. So 18 × 4 = 72 keys run through
        /// PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.
        /// </summary>
        public const string PSatBeg13aInlLufVerwaltVermBis20Sw = "PSatBeg13aInlLufVerwaltVermBis20Sw";
        public const string PVzgdBeg13aInlLufVerwaltVermBis20Sw = "PVzgdBeg13aInlLufVerwaltVermBis20Sw";
        public const string PVmBeg13aInlLufVerwaltVermBis20Sw = "PVmBeg13aInlLufVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw = "PVzgdSatVmBeg13aInlLufVerwaltVermBis20Sw";
        /// <summary>
        /// Inland LuF Gr20BisKleiner90 four-key set.
        /// </summary>
        public const string PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aInlLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aInlLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aInlLufVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// EU/EWR LuF, first the Bis20 set and then the Gr20BisKleiner90 set.
        /// </summary>
        public const string PSatBeg13aEuewrLufVerwaltVermBis20Sw = "PSatBeg13aEuewrLufVerwaltVermBis20Sw";
        public const string PVzgdBeg13aEuewrLufVerwaltVermBis20Sw = "PVzgdBeg13aEuewrLufVerwaltVermBis20Sw";
        public const string PVmBeg13aEuewrLufVerwaltVermBis20Sw = "PVmBeg13aEuewrLufVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw = "PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw";
        public const string PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// Grund has only one four-key set per region, matching the unsplit Beg13a Grund keys.
        /// </summary>
        public const string PSatBeg13aInlGrundSw = "PSatBeg13aInlGrundSw";
        public const string PVzgdBeg13aInlGrundSw = "PVzgdBeg13aInlGrundSw";
        public const string PVmBeg13aInlGrundSw = "PVmBeg13aInlGrundSw";
        public const string PVzgdSatVmBeg13aInlGrundSw = "PVzgdSatVmBeg13aInlGrundSw";
        public const string PSatBeg13aEuewrGrundSw = "PSatBeg13aEuewrGrundSw";
        public const string PVzgdBeg13aEuewrGrundSw = "PVzgdBeg13aEuewrGrundSw";
        public const string PVmBeg13aEuewrGrundSw = "PVmBeg13aEuewrGrundSw";
        public const string PVzgdSatVmBeg13aEuewrGrundSw = "PVzgdSatVmBeg13aEuewrGrundSw";
        /// <summary>
        /// Inland business sets, Bis20 and then Gr20BisKleiner90.
        /// </summary>
        public const string PSatBeg13aInlBetriebVerwaltVermBis20Sw = "PSatBeg13aInlBetriebVerwaltVermBis20Sw";
        public const string PVzgdBeg13aInlBetriebVerwaltVermBis20Sw = "PVzgdBeg13aInlBetriebVerwaltVermBis20Sw";
        public const string PVmBeg13aInlBetriebVerwaltVermBis20Sw = "PVmBeg13aInlBetriebVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw = "PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw";
        public const string PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// EU/EWR business sets.
        /// </summary>
        public const string PSatBeg13aEuewrBetriebVerwaltVermBis20Sw = "PSatBeg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw = "PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string PVmBeg13aEuewrBetriebVerwaltVermBis20Sw = "PVmBeg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw = "PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw";
        public const string PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// Inland NiNoAnt sets.
        /// </summary>
        public const string PSatBeg13aInlNiNoAntVerwaltVermBis20Sw = "PSatBeg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw = "PVzgdBeg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string PVmBeg13aInlNiNoAntVerwaltVermBis20Sw = "PVmBeg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw = "PVzgdSatVmBeg13aInlNiNoAntVerwaltVermBis20Sw";
        public const string PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// EU/EWR NiNoAnt sets.
        /// </summary>
        public const string PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw = "PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw = "PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw = "PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw = "PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw";
        public const string PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// Inland NoAnt sets.
        /// </summary>
        public const string PSatBeg13aInlNoAntVerwaltVermBis20Sw = "PSatBeg13aInlNoAntVerwaltVermBis20Sw";
        public const string PVzgdBeg13aInlNoAntVerwaltVermBis20Sw = "PVzgdBeg13aInlNoAntVerwaltVermBis20Sw";
        public const string PVmBeg13aInlNoAntVerwaltVermBis20Sw = "PVmBeg13aInlNoAntVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw = "PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw";
        public const string PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw";
        /// <summary>
        /// EU/EWR NoAnt sets, the last of the 72 prefixed keys.
        /// </summary>
        public const string PSatBeg13aEuewrNoAntVerwaltVermBis20Sw = "PSatBeg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw = "PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string PVmBeg13aEuewrNoAntVerwaltVermBis20Sw = "PVmBeg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw = "PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw";
        public const string PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";
        public const string PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = "PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw";

        /// <summary>
        /// The text ends in Sw but the field name does not, so anything matching by text needs the
        /// suffix.
        /// </summary>
        public const string AbzugsbetragNach13aLtGesetz = "AbzugsbetragNach13aLtGesetzSw";
        // Der bereits im Basis-Datensatz übergebene Wert AN_BETR_VERSOEHNG_13A muss anhand der Anwendungsregel entschieden werden.
        // Das bedeutet, wir brauchen einen zusätzlichen nicht vom Backoffice übergebenen Wert dafür.
        public const string PAbzugsbetragNach13aAnsatzSw = "PAbzugsbetragNach13aAnsatzSw";
        /// <summary>
        /// Favoured assets after 13a has been applied. The 13d counterpart is
        /// PBeg13dVermNachAnwendung13dSw.
        /// </summary>
        public const string PBeguenstigtesVermoegenNachAnwendung13aSw = "PBeguenstigtesVermoegenNachAnwendung13aSw";
        /// <summary>
        /// Base amount for the deduction amount, separate from PBeg13aVermoegenBMGSw.
        /// </summary>
        public const string PBMGFuerAbzugsbetragSw = "PBMGFuerAbzugsbetragSw";
        public const string PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw = "PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw"; // den Abzugsbetrag 13a übersteigender Betrag

        public const string PDenAbzugsbetrag13aUebersteigenderBetragSw = "PDenAbzugsbetrag13aUebersteigenderBetragSw"; // ist dieses Flag gesetzt, muss PDENAB13AUEBHALFTESW entsprechend angepasst werden
        public const string PQuotientFuerDenSchuldenabzugSw = "PQuotientFuerDenSchuldenabzugSw"; // Quotient für den Schuldenabzug

        /// <summary>
        /// Sum of the 13a relief and deduction amounts, stored without prefix or suffix.
        /// </summary>
        public const string SummeVerschonungsabschlag13aUndAbzugsbetrag13a = "SummeVerschonungsabschlag13aUndAbzugsbetrag13a";
        /// <summary>
        /// 13a denominator for the debt quotient, next to the 13c denominator key above.
        /// </summary>
        public const string NennerFuerSchuldenquotient13a = "NennerFuerSchuldenquotient13a";

        /// <summary>
        /// Final tax key, kept apart from the intermediate tax keys in the regions that follow.
        /// </summary>
        public const string ErbStFinalSw = "ErbStFinalSw";
        #endregion

        #region 3108_Erwerb von Todeswegen

        public const string PBeg13aVermoegenAusErbanfallSw = "PBeg13aVermoegenAusErbanfallSw"; //ACHTUNG Summe in Basis
        /// <summary>
        /// Each favoured 13a total exists with and without the P prefix, for inheritance and for
        /// dispositions. That makes four distinct texts.
        /// </summary>
        public const string PBeg13aVermoegenAusVerfuegSw = "PBeg13aVermoegenAusVerfuegSw";
        public const string Beg13aVermoegenAusVerfuegSw = "Beg13aVermoegenAusVerfuegSw";
        public const string Beg13aVermoegenAusErbanfallSw = "Beg13aVermoegenAusErbanfallSw";

        /// <summary>
        /// 13d Grund keys: unprefixed inland, EU/EWR and Rw-sum keys, then a P-prefixed Rw sum and
        /// two regional four-key sets.
        /// </summary>
        public const string Beg13dInlGrundSw = "Beg13dInlGrundSw";
        public const string Beg13dEuewrGrundSw = "Beg13dEuewrGrundSw";
        public const string Beg13dGrundSummeRwSw = "Beg13dGrundSummeRwSw";
        public const string PBeg13dGrundSummeRwSw = "PBeg13dGrundSummeRwSw";
        /// <summary>
        /// The combined key here is named SatVzgdVm, while the chaining sets use VzgdSatVm. Both
        /// orders occur in this class and only the exact text matches.
        /// </summary>
        public const string PSatBeg13dInlGrundSw = "PSatBeg13dInlGrundSw";
        public const string PVzgdBeg13dInlGrundSw = "PVzgdBeg13dInlGrundSw";
        public const string PVmBeg13dInlGrundSw = "PVmBeg13dInlGrundSw";
        public const string PSatVzgdVmBeg13dInlGrundSw = "PSatVzgdVmBeg13dInlGrundSw";
        /// <summary>
        /// EU/EWR four-key set for 13d Grund.
        /// </summary>
        public const string PSatBeg13dEuewrGrundSw = "PSatBeg13dEuewrGrundSw";
        public const string PVzgdBeg13dEuewrGrundSw = "PVzgdBeg13dEuewrGrundSw";
        public const string PVmBeg13dEuewrGrundSw = "PVmBeg13dEuewrGrundSw";
        public const string PSatVzgdVmBeg13dEuewrGrundSw = "PSatVzgdVmBeg13dEuewrGrundSw";

        #endregion 3108_Erwerb von Todeswegen

        #region 3111_Abzugsfähige Steuerpflichtiger Erwerb vor Abzug von Freibeträgen

        /// <summary>
        /// Disposition sum for 13d Grund, alongside the Rw sums above.
        /// </summary>
        public const string PBeg13dGrundSummeVerfuegSw = "PBeg13dGrundSummeVerfuegSw";
        /// <summary>
        /// The 13d totals repeat the automatic and self-determined pair of the 13a totals.
        /// </summary>
        public const string PBeg13dVermoegenGesamtAutomatischErmitteltSw = "PBeg13dVermoegenGesamtAutomatischErmitteltSw";
        public const string PBeg13dVermoegenGesamtSelbstErmitteltSw = "PBeg13dVermoegenGesamtSelbstErmitteltSw";
        /// <summary>
        /// Stored with no prefix or suffix. Nothing in this class gives its range.
        /// </summary>
        public const string Faktor13d = "Faktor13d";
        /// <summary>
        /// 13d base amount and relief amount, counterparts of the 13a keys.
        /// </summary>
        public const string PBeg13dVermoegenBMGSw = "PBeg13dVermoegenBMGSw";
        public const string PVerschonungsabschlag13dSw = "PVerschonungsabschlag13dSw";
        // Der bereits im Basis-Datensatz übergebene Wert AN_BETR_VERSOEHNG_13A muss anhand der Anwendungsregel entschieden werden.
        // Das bedutet, wir brauchen einen zusätzlichen nicht vom Backoffice übergebenen Wert dafür.
        public const string PBeg13dVermNachAnwendung13dSw = "PBeg13dVermNachAnwendung13dSw";

        #endregion

        #region 3112_Abzugsfähige Freibeträge

        public const string PFreibetrag16Sw = "PFreibetrag16Sw"; //Für weitere Erwerber
        public const string PFreibetrag17Sw = "PFreibetrag17Sw"; //nicht &#41;ordentliche

        #endregion

        #region 3113_Steuerpflichtiger Erwerb

        public const string PSteuerpflichtigerErwerbSw = "PSteuerpflichtigerErwerbSw"; //dieser Key ist nicht auf RW, sondern nur verbautem Key "OSTPFLICHTIGERERW" mit dem Wert des RWs
        public const string PSteuerklasse = "SSTEUERKLASSE"; //hier noch grob ermittelt/verwendet, deswegen Namensverwechslung

        #endregion 3113_Steuerpflichtiger Erwerb

        #region 3114_Steuer auf den steuerpflichtigen Erwerb

        #region "Erwerbe von Gewerbetrieben, Teilen von Gewerbetrieben und Beteiligungen an Gewerbetrieben oder Teilen von Gewerbetrieben (§ 16 und § 16 DBA) in Betriebsvermögen"

        #region - Erwerbe von Gewerbetrieben, Teilen von Gewerbetrieben und Beteiligungen an Gewerbetrieben oder Teilen von Gewerbetrieben (§ 16) für Erbschaften in Betriebsvermögen

        #region -- Erbschaft

        /// <summary>
        /// Summary key for DBA exemptions, separate from the net and regional DBA keys below.
        /// </summary>
        public const string PBegDBAVermErbanfallUndVerfuegSw = "PBegDBAVermErbanfallUndVerfuegSw"; //Steuerbefreiungen Summe

        #endregion

        #endregion

        #region - Erwerbe von Gewerbetrieben, Teilen von Gewerbetrieben und Beteiligungen an Gewerbetrieben oder Teilen von Gewerbetrieben (§ 16 und § 16 DBA) für Erbschaften in Betriebsvermögen

        #region -- Jenseits des Mio.-Betrag

        /// <summary>
        /// The unprefixed DBA keys cover LuF, Grund and Betrieb for EU/EWR and foreign only. No
        /// inland DBA key is declared.
        /// </summary>
        public const string BegDBAEuewrLufSw = "BegDBAEuewrLufSw"; // LuF in EU/EWR - nachher GHV 
        public const string BegDBAAuslLufSw = "BegDBAAuslLufSw";
        public const string BegDBAEuewrGrundSw = "BegDBAEuewrGrundSw"; // Grundbesitz in EU/EWR - nachher GHV 
        public const string BegDBAAuslGrundSw = "BegDBAAuslGrundSw";
        public const string BegDBAEuewrBetriebSw = "BegDBAEuewrBetriebSw"; // Betrieb EU/EWR - nachher GHV 
        public const string BegDBAAuslBetriebSw = "BegDBAAuslBetriebSw";
        /// <summary>
        /// Debt counterparts of the six DBA asset keys, in the same region order.
        /// </summary>
        public const string SchuldBegDBAEuewrLufSw = "SchuldBegDBAEuewrLufSw";
        public const string SchuldBegDBAAuslLufSw = "SchuldBegDBAAuslLufSw";
        public const string SchuldBegDBAEuewrGrundSw = "SchuldBegDBAEuewrGrundSw";
        public const string SchuldBegDBAAuslGrundSw = "SchuldBegDBAAuslGrundSw";
        public const string SchuldBegDBAEuewrBetriebSw = "SchuldBegDBAEuewrBetriebSw";
        public const string SchuldBegDBAAuslBetriebSw = "SchuldBegDBAAuslBetriebSw";

        /// <summary>
        /// The net DBA total exists without and with the P prefix, followed by a four-part set
        /// whose combined key is named SatVzgdVmBegDBANetto.
        /// </summary>
        public const string BegDBAVermNettoRwSw = "BegDBAVermNettoRwSw";
        public const string PBegDBAVermNettoRwSw = "PBegDBAVermNettoRwSw";
        public const string PSatBegDBAVermNettoSw = "PSatBegDBAVermNettoSw";
        public const string PVzgdBegDBAVermNettoSw = "PVzgdBegDBAVermNettoSw";
        public const string PVmBegDBAVermNettoSw = "PVmBegDBAVermNettoSw";
        public const string PSatVzgdVmBegDBANettoSw = "PSatVzgdVmBegDBANettoSw";

        /// <summary>
        /// Each DBA asset and region gets a P-prefixed four-key set using the SatVzgdVm ordering: 6
        /// × 4 = 24 asset keys.
        /// </summary>
        public const string PSatBegDBAEuewrLufSw = "PSatBegDBAEuewrLufSw";
        public const string PVzgdBegDBAEuewrLufSw = "PVzgdBegDBAEuewrLufSw";
        public const string PVmBegDBAEuewrLufSw = "PVmBegDBAEuewrLufSw";
        public const string PSatVzgdVmBegDBAEuewrLufSw = "PSatVzgdVmBegDBAEuewrLufSw";
        public const string PSatBegDBAAuslLufSw = "PSatBegDBAAuslLufSw";
        public const string PVzgdBegDBAAuslLufSw = "PVzgdBegDBAAuslLufSw";
        public const string PVmBegDBAAuslLufSw = "PVmBegDBAAuslLufSw";
        public const string PSatVzgdVmBegDBAAuslLufSw = "PSatVzgdVmBegDBAAuslLufSw";

        /// <summary>
        /// Grund DBA sets for EU/EWR and foreign.
        /// </summary>
        public const string PSatBegDBAEuewrGrundSw = "PSatBegDBAEuewrGrundSw";
        public const string PVzgdBegDBAEuewrGrundSw = "PVzgdBegDBAEuewrGrundSw";
        public const string PVmBegDBAEuewrGrundSw = "PVmBegDBAEuewrGrundSw";
        public const string PSatVzgdVmBegDBAEuewrGrundSw = "PSatVzgdVmBegDBAEuewrGrundSw";
        public const string PSatBegDBAAuslGrundSw = "PSatBegDBAAuslGrundSw";
        public const string PVzgdBegDBAAuslGrundSw = "PVzgdBegDBAAuslGrundSw";
        public const string PVmBegDBAAuslGrundSw = "PVmBegDBAAuslGrundSw";
        public const string PSatVzgdVmBegDBAAuslGrundSw = "PSatVzgdVmBegDBAAuslGrundSw";

        /// <summary>
        /// Business DBA sets for EU/EWR and foreign.
        /// </summary>
        public const string PSatBegDBAEuewrBetriebSw = "PSatBegDBAEuewrBetriebSw";
        public const string PVzgdBegDBAEuewrBetriebSw = "PVzgdBegDBAEuewrBetriebSw";
        public const string PVmBegDBAEuewrBetriebSw = "PVmBegDBAEuewrBetriebSw";
        public const string PSatVzgdVmBegDBAEuewrBetriebSw = "PSatVzgdVmBegDBAEuewrBetriebSw";
        public const string PSatBegDBAAuslBetriebSw = "PSatBegDBAAuslBetriebSw";
        public const string PVzgdBegDBAAuslBetriebSw = "PVzgdBegDBAAuslBetriebSw";
        public const string PVmBegDBAAuslBetriebSw = "PVmBegDBAAuslBetriebSw";
        public const string PSatVzgdVmBegDBAAuslBetriebSw = "PSatVzgdVmBegDBAAuslBetriebSw";

        /// <summary>
        /// DBA debt keys follow the same 6 × 4 layout as the asset sets, another 24 keys.
        /// </summary>
        public const string PSatSchuldBegDBAEuewrLufSw = "PSatSchuldBegDBAEuewrLufSw";
        public const string PVzgdSchuldBegDBAEuewrLufSw = "PVzgdSchuldBegDBAEuewrLufSw";
        public const string PVmSchuldBegDBAEuewrLufSw = "PVmSchuldBegDBAEuewrLufSw";
        public const string PSatVzgdVmSchuldBegDBAEuewrLufSw = "PSatVzgdVmSchuldBegDBAEuewrLufSw";
        public const string PSatSchuldBegDBAAuslLufSw = "PSatSchuldBegDBAAuslLufSw";
        public const string PVzgdSchuldBegDBAAuslLufSw = "PVzgdSchuldBegDBAAuslLufSw";
        public const string PVmSchuldBegDBAAuslLufSw = "PVmSchuldBegDBAAuslLufSw";
        public const string PSatVzgdVmSchuldBegDBAAuslLufSw = "PSatVzgdVmSchuldBegDBAAuslLufSw";
        public const string PSatSchuldBegDBAEuewrGrundSw = "PSatSchuldBegDBAEuewrGrundSw";
        public const string PVzgdSchuldBegDBAEuewrGrundSw = "PVzgdSchuldBegDBAEuewrGrundSw";
        public const string PVmSchuldBegDBAEuewrGrundSw = "PVmSchuldBegDBAEuewrGrundSw";
        public const string PSatVzgdVmSchuldBegDBAEuewrGrundSw = "PSatVzgdVmSchuldBegDBAEuewrGrundSw";
        public const string PSatSchuldBegDBAAuslGrundSw = "PSatSchuldBegDBAAuslGrundSw";
        public const string PVzgdSchuldBegDBAAuslGrundSw = "PVzgdSchuldBegDBAAuslGrundSw";
        public const string PVmSchuldBegDBAAuslGrundSw = "PVmSchuldBegDBAAuslGrundSw";
        public const string PSatVzgdVmSchuldBegDBAAuslGrundSw = "PSatVzgdVmSchuldBegDBAAuslGrundSw";
        public const string PSatSchuldBegDBAEuewrBetriebSw = "PSatSchuldBegDBAEuewrBetriebSw";
        public const string PVzgdSchuldBegDBAEuewrBetriebSw = "PVzgdSchuldBegDBAEuewrBetriebSw";
        public const string PVmSchuldBegDBAEuewrBetriebSw = "PVmSchuldBegDBAEuewrBetriebSw";
        public const string PSatVzgdVmSchuldBegDBAEuewrBetriebSw = "PSatVzgdVmSchuldBegDBAEuewrBetriebSw";
        public const string PSatSchuldBegDBAAuslBetriebSw = "PSatSchuldBegDBAAuslBetriebSw";
        public const string PVzgdSchuldBegDBAAuslBetriebSw = "PVzgdSchuldBegDBAAuslBetriebSw";
        public const string PVmSchuldBegDBAAuslBetriebSw = "PVmSchuldBegDBAAuslBetriebSw";
        public const string PSatVzgdVmSchuldBegDBAAuslBetriebSw = "PSatVzgdVmSchuldBegDBAAuslBetriebSw";
        /// <summary>
        /// Table tax rate, stored with no prefix or suffix.
        /// </summary>
        public const string SteuersatzNachTabelle = "SteuersatzNachTabelle";
        /// <summary>
        /// Rounded taxable acquisition, separate from PSteuerpflichtigerErwerbSw above.
        /// </summary>
        public const string PSteuerpflichtigerErwerbGerundetSw = "PSteuerpflichtigerErwerbGerundetSw";

        #endregion

        #region -- Bis Mio.-Betrag

        #endregion

        #endregion

        #endregion

        #region "Erhöhungen nach § 14 ErbStG in Steuerklasse II"

        #endregion

        #region "§ 19a ErbStG"

        public const string PHaerteausgleichSw = "PHaerteausgleichSw"; //"maximal 1 Mio. € oder 1,5 Mio. (nicht negativ)"

        #endregion

        #region "Abzugsbetrag nach § 25"
        #endregion

        #region "Von weiteren steuerpflichtigen Erwerben nach § 27 zusätzlich zu berücksichtigende Steuer"
        public const string PErbStNachHaerteausgleichSw = "PErbStNachHaerteausgleichSw"; //"abzgl. Haerteausgl."

        public const string PAnzusetzendeSteuerAufVorerwerbeSw = "PAnzusetzendeSteuerAufVorerwerbeSw"; //optimiert
        public const string PErbStFuerWeiterenErwerbSw = "PErbStFuerWeiterenErwerbSw"; //optimiert
        public const string PAufVorerwerbeEntfallendeSteuerSw = "PAufVorerwerbeEntfallendeSteuerSw"; //optimiert

        public const string PAnzusetzendeSteuerermaessigung27Sw = "PAnzusetzendeSteuerermaessigung27Sw"; //optimiert

        /// <summary>
        /// Keys for the current and the previous inheritance: asset value and debt value for each,
        /// plus a net value.
        /// </summary>
        public const string PWertDesVermoegensAktuellerErbfallSw = "PWertDesVermoegensAktuellerErbfallSw";
        /// <summary>
        /// The text differs from the field name in the spelling of its second word, and only the
        /// text as written is matched.
        /// </summary>
        public const string PDavonBeg13aVermAktuellerErbfallSw = "PDvaonBeg13aVermAktuellerErbfallSw";
        public const string PWertDerSchuldenAktuellerErbfallSw = "PWertDerSchuldenAktuellerErbfallSw";
        /// <summary>
        /// The field name and the text differ entirely. The key stored is
        /// PNettowertAktuellerErbfallSw.
        /// </summary>
        public const string WertDesAktuellenErbfalls = "PNettowertAktuellerErbfallSw";
        /// <summary>
        /// Previous-inheritance keys, mirroring the current-inheritance keys above.
        /// </summary>
        public const string PWertDesVermoegensVorherigerErbfallSw = "PWertDesVermoegensVorherigerErbfallSw";
        public const string PWertDerSchuldenVorherigerErbfallSw = "PWertDerSchuldenVorherigerErbfallSw";
        public const string PNettowertVorherigerErbfallSw = "PNettowertVorherigerErbfallSw";
        /// <summary>
        /// Holds the lower of the two net values named above, as its name states. The comparison
        /// itself is done elsewhere.
        /// </summary>
        public const string PNiedrigererNettowertSw = "PNiedrigererNettowertSw";
        /// <summary>
        /// Ratio and total acquisition keys used for § 27.
        /// </summary>
        public const string PVerhaeltnisBegVermoegen27ZuGesamterwerbSw = "PVerhaeltnisBegVermoegen27ZuGesamterwerbSw";
        public const string PGesamterwerbFuerMehrfacherwerb27 = "PGesamterwerbFuerMehrfacherwerb27";

        /// <summary>
        /// Tax on a further acquisition, separate from PErbStFuerWeiterenErwerbSw above.
        /// </summary>
        public const string PErbStWeitererErwerbSw = "PErbStWeitererErwerbSw";
        public const string PAnteilSteuerAnSteuerFuerWeiterenErwerbSw = "PAnteilSteuerAnSteuerFuerWeiterenErwerbSw";
        /// <summary>
        /// Number of years between the two acquisitions, stored with no prefix or suffix.
        /// </summary>
        public const string JahreZwischenMehrfacherwerbUndJetzterwerb = "JahreZwischenMehrfacherwerbUndJetzterwerb";
        /// <summary>
        /// Both date keys are upper case and carry an S prefix in their texts.
        /// </summary>
        public const string SDatumErsterwerb = "SDATUMERSTERWERB";
        public const string SDatumAktuellerErwerb = "SDATUMAKTUELLERERWERB"; //optimiert
        /// <summary>
        /// § 27 reduction rate, reduction before the cap, and the cap under Abs. 3.
        /// </summary>
        public const string ProzentsatzErmaessigung27 = "ProzentsatzErmaessigung27";
        public const string Steuerermaessigung27VorHoechstgrenzeSw = "Steuerermaessigung27VorHoechstgrenzeSw";
        public const string Hoechstgrenze27Abs3Sw = "Hoechstgrenze27Abs3Sw";

        /// <summary>
        /// Tax on the first acquisition and the single-item § 27 reduction.
        /// </summary>
        public const string PSteuerersterwerbSw = "PSteuerersterwerbSw";
        public const string AnzusetzendeSteuerermaessigung27Einzeln = "AnzusetzendeSteuerermaessigung27Einzeln";

        #endregion

        #region "Ermäßigung bei mehrfachem Erwerb § 27 ErbStG"

        /// <summary>
        /// Provisional § 27 reduction, separate from PAnzusetzendeSteuerermaessigung27Sw above.
        /// </summary>
        public const string PSteuerermaessigung27VorlaeufigSw = "PSteuerermaessigung27VorlaeufigSw";

        #endregion

        #region "Anrechnung ausländischer Erbschaftsteuer § 21 ErbStG"
        public const string PAnrechenbAuslErbStSw = "PAnrechenbAuslErbStSw"; //optimiert

        public const string PErbStNachAuslErbStSw = "PErbStNachAuslErbStSw"; // optimiert

        #endregion

        #region "Anwendung des § 23 ErbStG"

        /// <summary>
        /// Tax to be assessed after the minimum amount and after the maximum amount, as two
        /// separate keys.
        /// </summary>
        public const string PFestzusetzendeErbStNachMindestansatzSw = "PFestzusetzendeErbStNachMindestansatzSw";
        public const string PFestzusetzendeErbStNachHoechstbetragSw = "PFestzusetzendeErbStNachHoechstbetragSw";
        #endregion "Anwendung des § 23 ErbStG"

        #region "Besteuerung wiederkehrende Nutzungen und Leistungen § 24 ErbStG"

        /// <summary>
        /// The key names say 23 while the region is titled § 24. The texts must be used as written.
        /// </summary>
        public const string PSteuerAufRenten23Sw = "PSteuerAufRenten23Sw";
        /// <summary>
        /// Values of the first and of the later instalments, kept separate.
        /// </summary>
        public const string PWertDerErstenRateSw = "PWertDerErstenRateSw";
        public const string PWertDerWeiterenRatenSw = "PWertDerWeiterenRatenSw";
        /// <summary>
        /// Annual value of the annuity and tax on the capital value.
        /// </summary>
        public const string PJahreswertDerRenteSw = "PJahreswertDerRenteSw";
        public const string SteuerAufDenKapitalwertSw = "SteuerAufDenKapitalwertSw";

        /// <summary>
        /// Tax to be assessed under 23, separate from the two § 23 keys above.
        /// </summary>
        public const string PFestzusetzendeErbStNach23Sw = "PFestzusetzendeErbStNach23Sw";

        //Erwerbe aus Altfällen(§§ 9, 47 alt ErbStG)
        //Erbfall vor 1.1.2010 -- entfernt
        public const string FaelligkeitDerErstenRate = "FaelligkeitDerErstenRate";
        /// <summary>
        /// Due dates of the first and the later instalments. Neither text has a prefix or suffix.
        /// </summary>
        public const string FaelligkeitDerWeiterenRaten = "FaelligkeitDerWeiterenRaten";

        #endregion

        #region §13a 14 5 ErbStG

        /// <summary>
        /// Favoured-asset keys for the 100 percent option: unprefixed and prefixed for inheritance,
        /// prefixed only for dispositions.
        /// </summary>
        public const string NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw = "NiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw";
        public const string PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw = "PNiBeg13aVermoegenAusErbanfallWgOptionAuf100ProzentSw";
        public const string PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw = "PNiBeg13aVermoegenAusVerfuegWgOptionAuf100ProzentSw";

        #endregion

        // V4
        public const string SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw = "SchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw";
        /// <summary>
        /// V4 debt keys: an unprefixed and a P-prefixed OhneVzgdSatVm key, then Sat, Vzgd and Vm.
        /// There is no combined key, unlike the older 13a debt sets.
        /// </summary>
        public const string PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw = "PSchuldBeg13aInlNiNoAntBis20OhneVzgdSatVmSw";
        public const string PSatSchuldBeg13aInlNiNoAntBis20Sw = "PSatSchuldBeg13aInlNiNoAntBis20Sw";
        public const string PVzgdSchuldBeg13aInlNiNoAntBis20Sw = "PVzgdSchuldBeg13aInlNiNoAntBis20Sw";
        public const string PVmSchuldBeg13aInlNiNoAntBis20Sw = "PVmSchuldBeg13aInlNiNoAntBis20Sw";
        /// <summary>
        /// EU/EWR NiNoAnt Bis20 debt keys.
        /// </summary>
        public const string SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw = "SchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw";
        public const string PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw = "PSchuldBeg13aEuewrNiNoAntBis20OhneVzgdSatVmSw";
        public const string PSatSchuldBeg13aEuewrNiNoAntBis20Sw = "PSatSchuldBeg13aEuewrNiNoAntBis20Sw";
        public const string PVzgdSchuldBeg13aEuewrNiNoAntBis20Sw = "PVzgdSchuldBeg13aEuewrNiNoAntBis20Sw";
        public const string PVmSchuldBeg13aEuewrNiNoAntBis20Sw = "PVmSchuldBeg13aEuewrNiNoAntBis20Sw";
        /// <summary>
        /// Inland NoAnt Bis20 debt keys.
        /// </summary>
        public const string SchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw = "SchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw";
        public const string PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw = "PSchuldBeg13aInlNoAntBis20OhneVzgdSatVmSw";
        public const string PSatSchuldBeg13aInlNoAntBis20Sw = "PSatSchuldBeg13aInlNoAntBis20Sw";
        public const string PVzgdSchuldBeg13aInlNoAntBis20Sw = "PVzgdSchuldBeg13aInlNoAntBis20Sw";
        public const string PVmSchuldBeg13aInlNoAntBis20Sw = "PVmSchuldBeg13aInlNoAntBis20Sw";
        /// <summary>
        /// EU/EWR NoAnt Bis20 debt keys.
        /// </summary>
        public const string SchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw = "SchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw";
        public const string PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw = "PSchuldBeg13aEuewrNoAntBis20OhneVzgdSatVmSw";
        public const string PSatSchuldBeg13aEuewrNoAntBis20Sw = "PSatSchuldBeg13aEuewrNoAntBis20Sw";
        public const string PVzgdSchuldBeg13aEuewrNoAntBis20Sw = "PVzgdSchuldBeg13aEuewrNoAntBis20Sw";
        public const string PVmSchuldBeg13aEuewrNoAntBis20Sw = "PVmSchuldBeg13aEuewrNoAntBis20Sw";

        /// <summary>
        /// Rw totals for Bis20 and Gr20BisKleiner90, then the disposition total for Bis20.
        /// </summary>
        public const string PSchuldBeg13aVermRwBis20Sw = "PSchuldBeg13aVermRwBis20Sw";
        public const string PSchuldBeg13aVermRwGr20BisKleiner90Sw = "PSchuldBeg13aVermRwGr20BisKleiner90Sw";
        public const string PSchuldBeg13aVermVerfuegBis20Sw = "PSchuldBeg13aVermVerfuegBis20Sw";
        public const string PAbzugsbetragDerSchulden13aBis20AusErbfallSw = "PAbzugsbetragDerSchulden13aBis20AusErbfallSw"; //PPStSchuldBeg13aVermV20Sw

        /// <summary>
        /// 13c ErbFall deduction key, separate from the 13d ErbFall key in the earlier region.
        /// </summary>
        public const string PAbzugsbetragDerSchulden13cAusErbfallSw = "PAbzugsbetragDerSchulden13cAusErbfallSw";
        /// <summary>
        /// Bis20 counterpart for dispositions of the ErbFall key two lines up.
        /// </summary>
        public const string PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw = "PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw";

        //PSatVzgdVmSchuldBeg13aGr20BisKleiner90VermV entfällt für Erwerbe nach dem 30.06.2016
        public const string PSchuldNiBeg13aVermVerfuegGr20BisKleiner90Sw = "PSchuldNiBeg13aVermVerfuegGr20BisKleiner90Sw";
        /// <summary>
        /// Rw total for non-favoured Gr20BisKleiner90, beside the disposition key above.
        /// </summary>
        public const string PSchuldNiBeg13aVermReinwertGr20BisKleiner90RwSw = "PSchuldNiBeg13aVermReinwertGr20BisKleiner90RwSw";
        public const string PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw = "PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw"; //PSchuldBeg13aVermGr20BisKleiner90VermV entfällt für Erwerbe nach dem 30.06.2016 (in RW vorhanden)

        /// <summary>
        /// Unprefixed key with 13 alone in its text, unlike the 13a and 13d keys at the top of the
        /// class.
        /// </summary>
        public const string MitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSw = "MitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSw";

        #endregion

        #region 5213_AufteilungVerschonungsbedarf
        /// <summary>
        /// Keys for splitting relief needs, stored with no prefix or suffix except
        /// PEntlastungsbetrag19a and PVermoegensanfallSw.
        /// </summary>
        public const string Aufteilungsschluessel19a = "Aufteilungsschluessel19a";
        public const string ErbStEigeneSteuerklasseNachAufteilungsschluessel = "ErbStEigeneSteuerklasseNachAufteilungsschluessel";
        public const string ErbStSteuerklasseIVorAufteilungsschluessel = "ErbStSteuerklasseIVorAufteilungsschluessel";
        public const string ErbStSteuerklasseINachAufteilungsschluessel = "ErbStSteuerklasseINachAufteilungsschluessel";
        /// <summary>
        /// Relief amount, and the asset total it relates to on the next line.
        /// </summary>
        public const string PEntlastungsbetrag19a = "PEntlastungsbetrag19a";
        public const string PVermoegensanfallSw = "PVermoegensanfallSw";
        /// <summary>
        /// Numerator for the split key. No matching denominator key is declared here.
        /// </summary>
        public const string ZaehlerFuerAufteilungsschluessel = "ZaehlerFuerAufteilungsschluessel";
        #endregion


       #region 5215_AbgrenzungengegenüberVollproduktivenBaustein

        /// <summary>
        /// Capital value for partnership interests with conditions, as BisKleiner90. Its Bis20
        /// counterpart follows further down.
        /// </summary>
        public const string KapWertPersGesAntAuflagenBisKleiner90Sw = "KapWertPersGesAntAuflagenBisKleiner90Sw";

        //Nettowert ohne BVNiFl ohne Auflagen (aus KapErmittlung als Teilnettowert der Bruttowert minus Schuld)
        public const string WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw = "WertDesAnteilsGesamthandsvermoegenAuflagenBisKleiner90Sw";

        //Nettowert ohne BVNiFl inkl.Auflagen
        public const string AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw = "AnteiligesNettoVerwaltVermAuflagenBisKleiner90Sw";
        /// <summary>
        /// Usufruct quotient for partnerships, with its non-favoured and favoured shares.
        /// </summary>
        public const string QuotientNiessbrauchPersGes = "QuotientNiessbrauchPersGes";
        public const string NiBeg13aAnteilDesNiessbrauchsPersGesSw = "NiBeg13aAnteilDesNiessbrauchsPersGesSw";
        public const string Beg13aAnteilDesNiessbrauchsPersGesSw = "Beg13aAnteilDesNiessbrauchsPersGesSw";

        /// <summary>
        /// Bis20 counterparts of the three BisKleiner90 keys above.
        /// </summary>
        public const string KapWertPersGesAntAuflagenBis20Sw = "KapWertPersGesAntAuflagenBis20Sw";
        public const string WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw = "WertDesAnteilsGesamthandsvermoegenAuflagenBis20Sw";
        public const string AnteiligesNettoVerwaltVermAuflagenBis20Sw = "AnteiligesNettoVerwaltVermAuflagenBis20Sw";

        /// <summary>
        /// Total tax burden, rounded taxable acquisition and § 23 consideration, stored with no
        /// prefix or suffix.
        /// </summary>
        public const string GesamtbelastungErbStAlle = "GesamtbelastungErbStAlle";
        public const string ErwerbSteuerpflichtigNachRundungAnz = "ErwerbSteuerpflichtigNachRundungAnz";
        public const string SteuerBeruecksichtigungPara23 = "SteuerBeruecksichtigungPara23";

        #region Freibetraege

        /// <summary>
        /// Gross totals for household goods and other items, and the acquisition before the
        /// allowance deduction.
        /// </summary>
        public const string HausratGesamt = "HausratGesamt";
        public const string AndereGegenstaendeGesamt = "AndereGegenstaendeGesamt";
        public const string ErwerbVorAbzugFreibetrag = "ErwerbVorAbzugFreibetrag";
        /// <summary>
        /// Allowance keys for household goods, other items and persons.
        /// </summary>
        public const string FBHausrat = "FBHausrat";
        public const string FBAndereGegenstaende = "FBAndereGegenstaende";
        public const string FBPersonen = "FBPersonen";
        /// <summary>
        /// Remaining-allowance keys that follow the allowances above.
        /// </summary>
        public const string RestFBHausrat = "RestFBHausrat";
        public const string RestFBAndereGegenstaende = "RestFBAndereGegenstaende";
        public const string RestFreibetrag16 = "RestFreibetrag16";
        /// <summary>
        /// Pension allowance and the reduction for pension payments.
        /// </summary>
        public const string VersorgungsFB = "VersorgungsFB";
        public const string KuerzungVersBezRW = "KuerzungVersBezRW";
        /// <summary>
        /// Remaining § 17 allowance, next to RestFreibetrag16 above.
        /// </summary>
        public const string RestFreibetrag17 = "RestFreibetrag17";
        #endregion
        #endregion

        #endregion

        #endregion //Ende Risi-6.0 Risi-7.0
        #endregion //Ende KeysNeu

        /// <summary>
        /// The only constructor is private and empty, so no instance can be created outside the
        /// class; the constants are used through the class name.
        /// </summary>
        private ErbStKeysNeu()
        {
        }
    }
}
