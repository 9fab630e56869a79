/*
 * Fills one Hashtable with the figures of each calculation step and with the keys of the text
 * blocks to print. Callers run the steps in turn and, after each one, call the matching Add…ToHash
 * method. That method mostly stores raw inputs under lower-case keys and computed results under
 * capitalised keys, then registers text blocks through BoilerPlateWriter, usually only for amounts
 * above zero. Every write goes through AddToHash, which keeps the first value stored under a key,
 * so for keys written by several steps (such as gesamtkapital) the call order decides which value
 * survives. MinimalResultAsMap builds a separate invariant-culture string from UebergabeWerteAnEF.
 */
using Torderel.DORVAFEN.Srv.Data;
using System;
using System.Collections;
using System.Globalization;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Basis.Definitions;


namespace Torderel.DORVAFEN.Srv.Berechnung.Beg13abUnternehmensVermEUGmbH
{
    /// <summary>
    /// Holds one section object per calculation step plus the shared result table. Nothing here
    /// removes entries, and keys already present are never overwritten. Reusing an instance for a
    /// second calculation therefore leaves the first run's values in place wherever the second run
    /// uses the same keys.
    /// </summary>
    public class BerechneteWerteBeg13abUnternehmensVermEUGmbH 
        : IBerechneteWerteBeg13abUnternehmensVermEUGmbH
    {
        /// <summary>
        /// HashTable von dem BerechneteWerteBeg13abUnternehmensVermEUGmbH-Objekt
        /// </summary>
        public Hashtable BerechneteWerteHash { get; private set; }

        /// <summary>
        /// Private setter, so only the constructors assign it. The parameterless constructor gives
        /// an empty input object, and the other one swaps it only for a non-null argument, so the
        /// property is never null after construction.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHInput Beg13abUnternehmensVermEUGmbHInput { get; private set; }

        /// <summary>
        /// Publicly settable, unlike the input. The constructor gives it a fresh object, but a
        /// caller may replace it later, including with null, and nothing here guards against that.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHAngabenZurBeteiligung AngabenZurBeteiligung { get; set; }

        /// <summary>
        /// S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS
        /// </summary>
        public string S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS { get; set; }

        /// <summary>
        /// s_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG
        /// </summary>
        public string S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG { get; set; }

        /// <summary>
        /// S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS
        /// </summary>
        public string S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS { get; set; }

        public bool IsAngabenZumVerwaltVermVorhanden { get; set; }

        /// <summary>
        /// Like the other section properties below, this is created empty in the parameterless
        /// constructor so a caller can fill it without a null check. The Add…ToHash methods do not
        /// read these properties; they take the section object as a parameter instead.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHGesamtkapital Gesamtkapital { get; set; }

        public Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes GesamtkapitalPersGes { get; set; }

        public Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes GesamtkapitalKapGes { get; set; }

        public Beg13abUnternehmensVermEUGmbHFinanzmittel Finanzmittel { get; set; }

        public Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm UebrigesVerwaltVerm { get; set; }

        public Beg13abUnternehmensVermEUGmbHSchulden Schulden { get; set; }

        public Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm AbzugVonAVVerm { get; set; }

        public Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze PruefungDer90ProzGrenze { get; set; }

        public Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG { get; set; }

        public Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden MitFinanzmittelnVerrechenbareSchulden { get; set; }

        public Beg13abUnternehmensVermEUGmbHAufteilungsmassstab Aufteilungsmassstab { get; set; }

        public Beg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden AnteiligesVermoegenUndSchulden { get; set; }

        public Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm AnteilAmGemeinenWertDesBetriebsVerm { get; set; }

        public Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel VerwaltVermOhneJungeFinanzmittel { get; set; }

        public Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden { get; set; }

        public Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm JungesUebrigesVerwaltVerm { get; set; }

        public Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG NettowertDesVerwaltVermNachPara13bAbs6ErbStG { get; set; }

        public Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG { get; set; }

        public Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm SteuerpflichtigesVerwaltVerm { get; set; }

        public Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze VerwaltVermQuoteZurPruefungDer20ProzGrenze { get; set; }

        public Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG ErmittlungDesBegVermNachPara13bAbs2ErbStG { get; set; }

        /// <summary>
        /// The SBV sections use PersGes-prefixed types, unlike the rest. They are also created in
        /// the constructor, and their values reach the table only when a caller passes them to the
        /// matching SBV method further down.
        /// </summary>
        public Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV UebrigesVerwaltVermImSBV { get; set; }

        public Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV JungesUebrigesVerwaltVermImSBV { get; set; }

        public Beg13abUnternehmensVermPersGesFinanzmittelImSBV FinanzmittelImSBV { get; set; }

        public Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV JungeFinanzmittelImSBV { get; set; }

        public Beg13abUnternehmensVermPersGesSchuldenImSBV SchuldenImSBV { get; set; }

        public Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV AufDieBeteiligungEntfallendenWerteImSBV { get; set; }

        /// <summary>
        /// The only section property read inside this class: MinimalResultAsMap formats four of its
        /// values. Replacing it with null would make that getter fail on the first access.
        /// </summary>
        public Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF UebergabeWerteAnEF { get; set; }

        /// <summary>
        /// Creates the empty result table and one empty object per section, so every section
        /// property is non-null right after construction. The constructor that takes an input runs
        /// this one first and then only adjusts the input.
        /// </summary>
        public BerechneteWerteBeg13abUnternehmensVermEUGmbH()
        {
            // A plain Hashtable compares keys by their own equality, and string equality is
            // case-sensitive. "gesamtkapital" and "Gesamtkapital" are therefore two separate
            // entries, and several methods below rely on that.
            this.BerechneteWerteHash = new Hashtable();

            this.Gesamtkapital = new Beg13abUnternehmensVermEUGmbHGesamtkapital();
            this.Beg13abUnternehmensVermEUGmbHInput = new Beg13abUnternehmensVermEUGmbHInput();
            this.AngabenZurBeteiligung = new Beg13abUnternehmensVermEUGmbHAngabenZurBeteiligung();
            this.GesamtkapitalPersGes = new Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes();
            this.GesamtkapitalKapGes = new Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes();
            this.Finanzmittel = new Beg13abUnternehmensVermEUGmbHFinanzmittel();
            this.UebrigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm();
            this.Schulden = new Beg13abUnternehmensVermEUGmbHSchulden();
            this.AbzugVonAVVerm = new Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm();
            this.PruefungDer90ProzGrenze = new Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze();
            this.JungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG = new Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG();
            this.MitFinanzmittelnVerrechenbareSchulden = new Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden();
            this.Aufteilungsmassstab = new Beg13abUnternehmensVermEUGmbHAufteilungsmassstab();
            this.AnteilAmGemeinenWertDesBetriebsVerm = new Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm();
            this.VerwaltVermOhneJungeFinanzmittel = new Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel();
            this.NachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden = new Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden();
            this.JungesUebrigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm();
            this.NettowertDesVerwaltVermNachPara13bAbs6ErbStG = new Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG();
            this.UnschaedlichesVerwaltVermNachPara13bAbs7ErbStG = new Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG();
            this.SteuerpflichtigesVerwaltVerm = new Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm();
            this.VerwaltVermQuoteZurPruefungDer20ProzGrenze = new Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze();
            this.ErmittlungDesBegVermNachPara13bAbs2ErbStG = new Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG();
            this.UebrigesVerwaltVermImSBV = new Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV();
            this.JungesUebrigesVerwaltVermImSBV = new Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV();
            this.FinanzmittelImSBV = new Beg13abUnternehmensVermPersGesFinanzmittelImSBV();
            this.JungeFinanzmittelImSBV = new Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV();
            this.SchuldenImSBV = new Beg13abUnternehmensVermPersGesSchuldenImSBV();
            this.AufDieBeteiligungEntfallendenWerteImSBV = new Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV();
            this.UebergabeWerteAnEF = new Beg13abUnternehmensVermEUGmbHUebergabeWerteAnEF();
        }

        /// <summary>
        /// Runs the parameterless constructor first, then swaps in the given input. A null argument
        /// is tolerated and simply keeps the empty input created there, so callers never get a null
        /// Beg13abUnternehmensVermEUGmbHInput.
        /// </summary>
        public BerechneteWerteBeg13abUnternehmensVermEUGmbH(Beg13abUnternehmensVermEUGmbHInput beg13abUnternehmensVermEUGmbHInput)
            : this()
        {
            if (beg13abUnternehmensVermEUGmbHInput != null)
            {
                this.Beg13abUnternehmensVermEUGmbHInput = beg13abUnternehmensVermEUGmbHInput;
            }
        }

        /// <summary>
        /// Builds a compact key;value; string from the hand-over values, independent of the
        /// Hashtable. All numbers use the invariant culture, so the decimal separator is always a
        /// point whatever the thread's culture is, unlike the table values written by AddToHash.
        /// </summary>
        public string MinimalResultAsMap
        {
            get
            {
                // ProzGrenze20 may have no value; the pair is then written as "ProzGrenze20;;".
                // Otherwise F2 gives two decimals, so 12.3 becomes "12.30", and F0 rounds the two
                // asset amounts to whole numbers, so 1500000.6 becomes "1500001". The four pairs
                // are joined in fixed order, and each ends with a semicolon, including the last.
                string strMinimalResult = string.Format(CultureInfo.InvariantCulture, "ProzGrenze20;{0};",
                    UebergabeWerteAnEF.ProzGrenze20.HasValue ?
                    UebergabeWerteAnEF.ProzGrenze20.Value.ToString("F2", CultureInfo.InvariantCulture) :
                    string.Empty)
                    + string.Format(CultureInfo.InvariantCulture, "ProzGrenze90;{0};", UebergabeWerteAnEF.ProzGrenze90.ToString("F2", CultureInfo.InvariantCulture))
                    + string.Format(CultureInfo.InvariantCulture, "BegVerm13aFuerGesamthand;{0};", UebergabeWerteAnEF.BegVerm13aFuerGesamthand.ToString("F0", CultureInfo.InvariantCulture))
                    + string.Format(CultureInfo.InvariantCulture, "BegVerm13a;{0};", UebergabeWerteAnEF.BegVerm13a.ToString("F0", CultureInfo.InvariantCulture));

                return strMinimalResult;

            }
        }

        /// <summary>
        /// Central write path for every entry in the table. The first value stored under a key wins
        /// and later calls with the same key are silently ignored, so the order in which the Add…
        /// methods run decides which value survives for shared keys. A null key makes ContainsKey
        /// throw; a null value is stored as it is.
        /// </summary>
        private void AddToHash(string key, string value)
        {
            // Checked before Add because Hashtable.Add throws on an existing key. This turns a
            // duplicate into a no-op instead of an exception, which is why the same text block can
            // be registered from several methods.
            if (BerechneteWerteHash.ContainsKey(key))
                return;
            BerechneteWerteHash.Add(key, value);
        }

        /// <summary>
        /// Stores a number as text in the current culture, so the printed result uses the thread's
        /// separators. For example, 1234.5 becomes "1234,5" under a German culture and "1234.5"
        /// under an English one, with no thousands grouping. The number then goes through the same
        /// first-write-wins rule as any string.
        /// </summary>
        private void AddToHash(string key, decimal value)
        {
            var valueString = Convert.ToString(value, CultureInfo.CurrentCulture);
            this.AddToHash(key, valueString);
        }

        /// <summary>
        /// Registers one text block for display. The key is the fixed prefix plus the upper-cased
        /// name, and the value is a placeholder with the name in its original case: "SBV_Schulden"
        /// gives key TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_SBV_SCHULDEN and value
        /// $$BEG13ABUNTERNEHMENSVERMEUGMBH_SBV_Schulden. Registering the same block twice is
        /// harmless.
        /// </summary>
        public void BoilerPlateWriter(string txtbst)
        {
            // Rejects a null name up front; ToUpper on the next line would otherwise fail with a
            // null reference instead of a named argument error.
            Guard.ArgumentNotNull(txtbst, "txtbst");

            // Only the key is upper-cased. Two names that differ only in case therefore map to the
            // same key, and the one registered first keeps its placeholder spelling.
            var key = "TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_" + txtbst.ToUpper();
            var value = "$$BEG13ABUNTERNEHMENSVERMEUGMBH_" + txtbst;
            this.AddToHash(key, value);
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddUeberschriftenToHash()
        {
        }

        /// <summary>
        /// The first two keys take the method parameters, which hide the same-named properties
        /// inside this method. The third key has no parameter and reads the
        /// S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG property instead, so that
        /// property must be set before this call or null is stored.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHUnternehmensartWegschreibenToHash(string S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS, string S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS)
        {
            this.AddToHash("S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS", S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS);
            this.AddToHash("S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS", S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_BEI_HINWEIS);
            this.AddToHash("S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG", S_TEXT_GEMEINER_WERT_DES_UNTERNEHMENS_AB_90_PROZ_PRUEFUNG);
        }

        /// <summary>
        /// Writes the two starting amounts. Several later methods write gemeinerWertDesBetriebsVerm
        /// or gesamtkapital again, and AddToHash keeps the first value, so the amounts from
        /// whichever call ran first are the ones printed.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHBetriebsvermoegenWegsschreibenToHash(Decimal gemeinerWertDesBetriebsVerm, Decimal gesamtkapital)
        {
            this.AddToHash("gemeinerWertDesBetriebsVerm", gemeinerWertDesBetriebsVerm);
            this.AddToHash("gesamtkapital", gesamtkapital);
        }

        /// <summary>
        /// Stores the inputs and the computed Gesamtkapital of the PersGes-style capital
        /// calculation, then picks text blocks by legal form. Every amount is stored whether or not
        /// its line is later shown.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungGesamtkapitalPersGesToHash(decimal anteilZaehler,
                                                                                         decimal anteilNenner,
                                                                                         decimal gemeinerWertDesBetriebsVerm,
                                                                                         decimal kapitalkontenDerSteuerbilanz,
                                                                                         decimal kapitalkontoDesGesellschafters,
                                                                                         decimal gemeinerWertDesSBV,
                                                                                         ArtUnternehmen rechtsform,
                                                                                         Beg13abUnternehmensVermEUGmbHGesamtkapitalPersGes gesamtkapitalPersGes)
        {
            // Only the section object is checked; the decimal inputs are value types and cannot be
            // null.
            Guard.ArgumentNotNull(gesamtkapitalPersGes, "gesamtkapitalPersGes");

            // anteilZaehler, anteilNenner and gemeinerWertDesBetriebsVerm share their keys with
            // the KapGes variant and with the Betriebsvermoegen method, so only the first of those
            // writes is kept for each key.
            this.AddToHash("anteilZaehler", anteilZaehler);
            this.AddToHash("anteilNenner", anteilNenner);
            this.AddToHash("gemeinerWertDesBetriebsVerm", gemeinerWertDesBetriebsVerm);
            this.AddToHash("kapitalkontoDesGesellschafters", kapitalkontoDesGesellschafters);
            this.AddToHash("kapitalkontenDerSteuerbilanz", kapitalkontenDerSteuerbilanz);
            this.AddToHash("gemeinerWertDesSBV", gemeinerWertDesSBV);

            // Capitalised key, so it is separate from the lower-case "gesamtkapital" written by
            // other methods, because the table's string keys are case-sensitive.
            this.AddToHash("Gesamtkapital", gesamtkapitalPersGes.Gesamtkapital);
            // For Einzel, KapGes or any legal form other than PersGes, the amounts above are
            // stored but no text block is registered at all, not even the Verteilungsschluessel
            // block.
            if (rechtsform == ArtUnternehmen.Personengesellschaft) // S-Text GemWert vom Gesellschafteranteil nur bei PersGes einfügen
            {
                // Each of these three lines appears only for a strictly positive amount. A zero or
                // negative amount leaves the line out, although its value was already stored
                // above. The Verteilungsschluessel block after them is shown for every PersGes
                // case.
                if (gemeinerWertDesSBV > 0)
                {
                    BoilerPlateWriter("BEGF13B_Gemeiner_Wert_des_SBV");
                }
                if (kapitalkontenDerSteuerbilanz > 0)
                {
                    BoilerPlateWriter("BEGF13B_Kapitalkonten_der_Steuerbilanz");
                }
                if (kapitalkontoDesGesellschafters > 0)
                {
                    BoilerPlateWriter("BEGF13B_Kapitalkonto_des_Gesellschafters");
                }
                BoilerPlateWriter("BEGF13B_Verteilungsschluessel");
            }
        }


     
        /// <summary>
        /// Counterpart for KapGes: stores the share fraction, the business value and the value of
        /// the shares, plus the computed Gesamtkapital from the section object.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "rechtsform")]
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungGesamtkapitalKapGesToHash(decimal anteilZaehler,
                                                                                        decimal anteilNenner,
                                                                                        decimal gemeinerWertDesBetriebsVerm,
                                                                                        decimal gemeinerWertDerAnteileAnDerKapGes,
                                                                                        ArtUnternehmen rechtsform,
                                                                                        Beg13abUnternehmensVermEUGmbHGesamtkapitalKapGes gesamtkapitalKapGes)
        {
            Guard.ArgumentNotNull(gesamtkapitalKapGes, "gesamtkapitalKapGes");

            // These keys are the same ones the PersGes variant uses, so if both variants run, the
            // first call's values stay.
            this.AddToHash("anteilZaehler", anteilZaehler);
            this.AddToHash("anteilNenner", anteilNenner);
            this.AddToHash("gemeinerWertDesBetriebsVerm", gemeinerWertDesBetriebsVerm);
            this.AddToHash("gemeinerWertDerAnteileAnDerKapGes", gemeinerWertDerAnteileAnDerKapGes);

            // Same capitalised key as in the PersGes variant, so whichever of the two runs first
            // fixes the stored Gesamtkapital.
            this.AddToHash("Gesamtkapital", gesamtkapitalKapGes.Gesamtkapital);

            // Unlike the PersGes blocks, this block is registered unconditionally, even when
            // gemeinerWertDerAnteileAnDerKapGes is zero.
            BoilerPlateWriter("BEGF13B_Gemeiner_Wert_der_Anteile_an_der_KapGes");
        }



        /// <summary>
        /// Stores the Finanzmittel inputs and the computed total, then chooses the lines to show.
        /// Each amount line needs a strictly positive amount, the two lines about nachgeordnete
        /// Gesellschaften also need the participation flag, and the total with its rule depends on
        /// the test below.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHFinanzmittelToHash(Beg13abUnternehmensVermEUGmbHFinanzmittel finanzmittel,
                                                                       decimal zahlungsmittel,
                                                                       decimal finanzmittelNachgeordneterGesellschaften,
                                                                       decimal forderungenGegenueberNachgeordnetenGesellschaften,
                                                                       bool isBeteiligungAnNachgeordnetenGesellschaften,
                                                                       decimal innerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel)
        {
            Guard.ArgumentNotNull(finanzmittel, "finanzmittel");

            this.AddToHash("zahlungsmittel", zahlungsmittel);
            this.AddToHash("finanzmittelNachgeordneterGesellschaften", finanzmittelNachgeordneterGesellschaften);
            this.AddToHash("forderungenGegenueberNachgeordnetenGesellschaften", forderungenGegenueberNachgeordnetenGesellschaften);
            this.AddToHash("innerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel", innerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel);
            // The total is read from the section object and is not recomputed here, so it must
            // already be filled by the calculation step.
            this.AddToHash("FinanzmittelNachPara13bAbs4Nr5ErbStG", finanzmittel.FinanzmittelNachPara13bAbs4Nr5ErbStG);

            if (zahlungsmittel > 0)
            {
                BoilerPlateWriter("FM_Zahlungsmittel");
            }

            if (innerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel > 0)
            {
                BoilerPlateWriter("FM_Innerhalb_von_zwei_Jahren_ab_Stichtag_investierte_Finanzmittel");
            }

            // Both the flag and the amount are needed. With
            // isBeteiligungAnNachgeordnetenGesellschaften false, a positive amount is still stored
            // as a value, but its line is not shown.
            if (isBeteiligungAnNachgeordnetenGesellschaften && finanzmittelNachgeordneterGesellschaften > 0)
            {
                BoilerPlateWriter("FM_Finanzmittel_nachgeordneter_Gesellschaften");
            }
            if (isBeteiligungAnNachgeordnetenGesellschaften && forderungenGegenueberNachgeordnetenGesellschaften > 0)
            {
                BoilerPlateWriter("FM_Forderungen_gegenueber_nachgeordneten_Gesellschaften");
            }

            // wenn min. eine der FM-Positionen >0 ensteht ein Summenstrich und die Endzeile "Summe Finanzmittel" und "Gesamtwert"  nur dann wenn eine der oben aufgeführten Zeilen angezeigt wird
            if (zahlungsmittel > 0 || (isBeteiligungAnNachgeordnetenGesellschaften && finanzmittelNachgeordneterGesellschaften > 0) || forderungenGegenueberNachgeordnetenGesellschaften > 0 || innerhalbVonZweiJahrenAbStichtagInvestierteFinanzmittel > 0)
            {
                // Rule, title and total appear if zahlungsmittel, the receivables or the
                // reinvested means are positive, or the nachgeordnete means whose line is shown.
                // The receivables count even without the flag, so the total can appear while the
                // receivables line itself is hidden. The rule is written
                // directly because its placeholder does not match the key suffix BoilerPlateWriter
                // would build.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_FM_SUMMENSTRICH", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                BoilerPlateWriter("FM_Titel_Finanzmittel");
                BoilerPlateWriter("FM_Finanzmittel_Nach_Para_13b_Abs4_Nr5_ErbStG");
            }
        }


      
        /// <summary>
        /// Stores the übriges VerwaltVerm inputs and both computed totals. It then selects the
        /// title, the two total lines, one line per positive asset type, a rule under those lines
        /// and the line for reinvested assets.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHUebrigesVerwaltVermToHash(Beg13abUnternehmensVermEUGmbHUebrigesVerwaltVerm uebrigesVerwaltVerm,
                                                                       decimal drittenZurNutzungUeberlasseneGrundstuecke,
                                                                       decimal anteileAnKapGes,
                                                                       decimal kunstgegenstaende,
                                                                       decimal wertpapiere,
                                                                       decimal uebrigesVerwaltVermNachgeordneterGesellschaften,
                                                                       bool isBeteiligungAnNachgeordnetenGesellschaften,
                                                                       decimal innerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm)
        {
            Guard.ArgumentNotNull(uebrigesVerwaltVerm, "uebrigesVerwaltVerm");

            // These inputs carry no suffix. The JueV method further down stores the same kinds of
            // amounts with a JueV suffix, so both sets stay in the table side by side.
            this.AddToHash("drittenZurNutzungUeberlasseneGrundstuecke", drittenZurNutzungUeberlasseneGrundstuecke);
            this.AddToHash("anteileAnKapGes", anteileAnKapGes);
            this.AddToHash("kunstgegenstaende", kunstgegenstaende);
            this.AddToHash("wertpapiere", wertpapiere);
            this.AddToHash("innerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm", innerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm);
            this.AddToHash("UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG", uebrigesVerwaltVerm.UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG);
            this.AddToHash("UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel", uebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel);
            this.AddToHash("uebrigesVerwaltVermNachgeordneterGesellschaften", uebrigesVerwaltVermNachgeordneterGesellschaften);

            // Title and business total appear together, and only when the computed total from the
            // section object is positive.
            if( uebrigesVerwaltVerm.UebrigesVerwaltVermDesBetriebsNachPara13bAbs4Nr1Bis4ErbStG > 0)
            {
            BoilerPlateWriter("UEV_Titel_uebriges_VerwaltVerm");
            BoilerPlateWriter("UEV_Uebriges_VerwaltVerm_des_Betriebs_nach_Para13_Abs4Nr_1Bis4ErbStG");
            }
            // The total after the reinvestment clause is shown when that total, the reinvested
            // amount or the nachgeordnete amount is positive, whatever the participation flag
            // says.
            if(uebrigesVerwaltVerm.UebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGNachInvestitionsklausel > 0 ||
            innerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm > 0               ||
            uebrigesVerwaltVermNachgeordneterGesellschaften > 0)
            {
           BoilerPlateWriter("UEV_Uebriges_VerwaltVerm_nach_Para13_Abs4Nr_1Bis4ErbStG");
            }
           

           // Each asset type gets its line only for a strictly positive amount; zero or negative
           // amounts stay stored but unprinted.
           if(anteileAnKapGes > 0)
               {
               BoilerPlateWriter("UEV_Anteile_an_KapGes");
               }
            if(drittenZurNutzungUeberlasseneGrundstuecke > 0)
            {
           BoilerPlateWriter("UEV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke");
            }
            if(kunstgegenstaende > 0) 
           {
           BoilerPlateWriter("UEV_Kunstgegenstaende");
            }
            if(wertpapiere > 0)
           {
           BoilerPlateWriter("UEV_Wertpapiere");
            }
           

            // Uses the non-short-circuit & on two bools, which gives the same result as && here
            // because neither side has side effects. The line needs a positive amount and the
            // participation flag.
            if (uebrigesVerwaltVermNachgeordneterGesellschaften > 0 & isBeteiligungAnNachgeordnetenGesellschaften)
            {
                BoilerPlateWriter("UEV_Uebriges_VerwaltVerm_nachgeordneter_Gesellschaften");
            }

            // This rule is tied to the four single asset types only; the nachgeordnete and
            // reinvested amounts do not trigger it.
            if (drittenZurNutzungUeberlasseneGrundstuecke > 0 ||
            kunstgegenstaende > 0 ||
            anteileAnKapGes > 0 ||
            wertpapiere > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_UEV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");

            }
            // The reinvested line is independent of the rule above, so it can appear even when no
            // single asset line is shown.
            if (innerhalbVonZweiJahrenAbStichtagInvestiertesVerwaltVerm > 0)
            {
                BoilerPlateWriter("UEV_Innerhalb_von_zwei_Jahren_ab_Stichtag_investiertes_VerwaltVerm");
            }
        }

        /// <summary>
        /// The amount is always stored. The title, value line and debt line all appear only for a
        /// positive amount, so zero or negative debts show none of them.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHSchuldenToHash(decimal schuldenDesBetriebs)
        {
            this.AddToHash("schuldenDesBetriebs", schuldenDesBetriebs);
            if (schuldenDesBetriebs > 0)
            {
                BoilerPlateWriter("Titel_Schulden");
                BoilerPlateWriter("SchuldenWert");
            }

            // Same condition as the block above, so all three Schulden lines always appear
            // together or not at all.
            if (schuldenDesBetriebs > 0)
            {
                BoilerPlateWriter("Schulden_des_Betriebs");
            }            
          
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHBerechnungAnteilAmGemeinerWertDesBetriebsVermPersGesToHash(Beg13abUnternehmensVermEUGmbHAnteilAmGemeinenWertDesBetriebsVerm anteilAmGemeinenWertDesBetriebsVerm)
        {
            // The four computed values are copied as they are, and both blocks are registered
            // unconditionally, so this part is always printed once the method runs.
            Guard.ArgumentNotNull(anteilAmGemeinenWertDesBetriebsVerm, "anteilAmGemeinenWertDesBetriebsVerm");

            this.AddToHash("GemeinerWertDesAnteilsAmBetriebsVerm", anteilAmGemeinenWertDesBetriebsVerm.GemeinerWertDesAnteilsAmBetriebsVerm);
            this.AddToHash("VerbleibenderZuVerteilenderWert", anteilAmGemeinenWertDesBetriebsVerm.VerbleibenderZuVerteilenderWert);
            this.AddToHash("AnteilAmVerbleibendenWert", anteilAmGemeinenWertDesBetriebsVerm.AnteilAmVerbleibendenWert);
            this.AddToHash("AnteilDesGesellschaftersAmGHV", anteilAmGemeinenWertDesBetriebsVerm.AnteilDesGesellschaftersAmGHV);

            BoilerPlateWriter("KAP_Titel_Anteil_am_gemeinen_Wert_des_BetriebsVerm");
            BoilerPlateWriter("AB_Gemeiner_Wert");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinertwertDerAnteileAnDerKapGes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinerWertDesGesamtenBetriebsVerm")]
        public void AddBeg13abUnternehmensVermEUGmbHKapitaldarstellungPersGes(decimal gemeinerWertDesGesamtenBetriebsVerm,
                                                                              decimal gemeinertwertDerAnteileAnDerKapGes,
                                                                              decimal gesamtkapital)
        {
            // Only gesamtkapital is stored here. If an earlier step already wrote that key, this
            // value is dropped and the earlier one is printed.
            this.AddToHash("gesamtkapital", gesamtkapital);
            BoilerPlateWriter("KAP_Gemeiner_Wert_des_BetriebsVerm_PersGes_bei_Kapitalkonten");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinertwertDerAnteileAnDerKapGes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinertwertDerAnteileAmBetriebsVerm")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gemeinerWertDesGesamtenBetriebsVerm")]
        public void AddBeg13abUnternehmensVermEUGmbHKapitaldarstellungKapGes(decimal gemeinerWertDesGesamtenBetriebsVerm,
                                                                              decimal gemeinertwertDerAnteileAnDerKapGes,
                                                                              decimal gesamtkapital)
        {
            // Writes the same lower-case key as the PersGes variant and the keine-Angaben method,
            // so the first of them to run determines the stored figure.
            this.AddToHash("gesamtkapital", gesamtkapital);
            // The first block is also registered by the Anteil-am-gemeinen-Wert method; the
            // duplicate is absorbed by AddToHash. The KapGes-specific title follows under its own
            // key.
            BoilerPlateWriter("KAP_Titel_Anteil_am_gemeinen_Wert_des_BetriebsVerm");
            BoilerPlateWriter("KAP_Titel_Anteil_am_gemeinen_Wert_des_BetriebsVerm_KapGes");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "rechtsform")]
        public void AddBeg13abUnternehmensVermEUGmbHBerechnungAufteilungsmassstab(decimal zaehlerFuerAufteilungsmassstab,
                                                                                  decimal nennerFuerAufteilungsmassstab,
                                                                                  Beg13abUnternehmensVermEUGmbHAufteilungsmassstab aufteilungsmasstab,
                                                                                  ArtUnternehmen rechtsform)
        {
            // Stores the numerator, denominator and resulting ratio, together with the two
            // description texts from the section object, and always registers the ratio block.
            Guard.ArgumentNotNull(aufteilungsmasstab, "aufteilungsmasstab");

            this.AddToHash("zaehlerFuerAufteilungsmassstab", zaehlerFuerAufteilungsmassstab);
            this.AddToHash("nennerFuerAufteilungsmassstab", nennerFuerAufteilungsmassstab);
            this.AddToHash("Aufteilungsmassstab", aufteilungsmasstab.Aufteilungsmassstab);
            // The two descriptions are strings taken from the section object; a null there is
            // stored as null rather than skipped.
            this.AddToHash("S_TEXT_FUER_ZAEHLER", aufteilungsmasstab.S_TEXT_FUER_ZAEHLER);
            this.AddToHash("S_TEXT_FUER_NENNER", aufteilungsmasstab.S_TEXT_FUER_NENNER);

            BoilerPlateWriter("AUF_AufteilungsmassstabRF");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHBerechnungAnteiligesVermoegenUndSchulden(Beg13abUnternehmensVermEUGmbHAnteiligesVermoegenUndSchulden anteiligesVermoegenUndSchulden,
                                                                                             ArtUnternehmen rechtsform)
        {
            // Stores the five proportional amounts from the section object before deciding on any
            // lines.
            Guard.ArgumentNotNull(anteiligesVermoegenUndSchulden, "anteiligesVermoegenUndSchulden");

            this.AddToHash("AnteiligesUebrigesVerwaltVerm", anteiligesVermoegenUndSchulden.AnteiligesUebrigesVerwaltVerm);
            this.AddToHash("AnteiligesJungesUebrigesVerwaltVerm", anteiligesVermoegenUndSchulden.AnteiligesJungesUebrigesVerwaltVerm);
            this.AddToHash("AnteiligeFinanzmittel", anteiligesVermoegenUndSchulden.AnteiligeFinanzmittel);
            this.AddToHash("AnteiligeJungeFinanzmittel", anteiligesVermoegenUndSchulden.AnteiligeJungeFinanzmittel);
            this.AddToHash("AnteiligeSchulden", anteiligesVermoegenUndSchulden.AnteiligeSchulden);

            // For Einzel, the five values are stored but none of their lines is shown. Every other
            // legal form shows all five lines, even when an amount is zero, because no amount is
            // tested here.
            if (rechtsform != ArtUnternehmen.Einzelunternehmen)
            {
                BoilerPlateWriter("AVUS_Anteiliges_uebriges_VerwaltVerm");
                BoilerPlateWriter("AVUS_Anteiliges_junges_uebriges_VerwaltVerm");
                BoilerPlateWriter("AVUS_Anteilige_Finanzmittel");
                BoilerPlateWriter("AVUS_Anteilige_junge_Finanzmittel");
                BoilerPlateWriter("AVUS_Anteilige_Schulden");
            }
        }

        /// <summary>
        /// Only decides which SBV summary lines appear; this method stores no values itself. Each
        /// line needs its own amount to be strictly positive, except for the Junge Finanzmittel
        /// line below.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHAusweisSBV(decimal verwaltVermOhneFinanzmittelSBV,
                                                               decimal jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                               decimal finanzmittelSBV,
                                                               decimal anteilDerJungenFinanzmittelSBV,
                                                               decimal summeSchuldenSBV,
                                                               decimal? eingelegteFinanzmittelSBV_JuFm,
                                                               decimal? entnommeneFinanzmittelSBV_JuFm,
                                                               decimal? jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm)

        {
            if (verwaltVermOhneFinanzmittelSBV > 0)
            {
                BoilerPlateWriter("SBV_Uebriges_VerwaltVerm");
            }
            if (jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV > 0)
            {
                BoilerPlateWriter("SBV_Junges_uebriges_VerwaltVerm");
            }
            if (finanzmittelSBV > 0)
            {
                BoilerPlateWriter("SBV_Finanzmittel");
            }
            // The Junge Finanzmittel line depends on whether any of the three optional inputs was
            // supplied, not on its size. A supplied 0 still shows the line, while three nulls hide
            // it.
            if (eingelegteFinanzmittelSBV_JuFm.HasValue || entnommeneFinanzmittelSBV_JuFm.HasValue || jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFm.HasValue)
            {
                BoilerPlateWriter("SBV_Junge_Finanzmittel");
            }
            if (summeSchuldenSBV > 0)
            {
                BoilerPlateWriter("SBV_Schulden");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        /// 
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "IsSBVVohanden")]
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDerAufDieBeteiligungEntfallendenWerteImSBVToHash(decimal verwaltVermOhneFinanzmittelSBV,
                                                                                                                decimal jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV,
                                                                                                                decimal finanzmittelSBV,
                                                                                                                decimal anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV,
                                                                                                                decimal summeSchuldenSBV,
                                                                                                                ArtUnternehmen artUnternehmen,
                                                                                                                Beg13abUnternehmensVermPersGesAufDieBeteiligungEntfallendenWerteImSBV aufDieBeteiligungEntfallendenWerteImSBV,
                                                                                                                bool IsSBVVohanden)
        {
            // Only the section object is checked; the other parameters are value types or enums.
            Guard.ArgumentNotNull(aufDieBeteiligungEntfallendenWerteImSBV, "aufDieBeteiligungEntfallendenWerteImSBV");

            // Stores the five computed sums and then the five raw SBV inputs. The two sets coexist
            // because their keys differ, for example SummeSchuldenGHVSBV versus summeSchuldenSBV.
            this.AddToHash("SummeUebrigesVerwaltVermGHVSBV", aufDieBeteiligungEntfallendenWerteImSBV.SummeUebrigesVerwaltVermGHVSBV);
            this.AddToHash("SummeJungesUebrigesVerwaltVermGHVSBV", aufDieBeteiligungEntfallendenWerteImSBV.SummeJungesUebrigesVerwaltVermGHVSBV);
            this.AddToHash("SummeFinanzmittelGHVSBV", aufDieBeteiligungEntfallendenWerteImSBV.SummeFinanzmittelGHVSBV);
            this.AddToHash("SummeJungeFinanzmittelGHVSBV", aufDieBeteiligungEntfallendenWerteImSBV.SummeJungeFinanzmittelGHVSBV);
            this.AddToHash("SummeSchuldenGHVSBV", aufDieBeteiligungEntfallendenWerteImSBV.SummeSchuldenGHVSBV);
            this.AddToHash("verwaltVermOhneFinanzmittelSBV", verwaltVermOhneFinanzmittelSBV);
            this.AddToHash("jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV", jungesUebrigesVerwaltvermNachPara13bAbs7S2SBV);
            this.AddToHash("finanzmittelSBV", finanzmittelSBV);
            this.AddToHash("anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV", anteiligeJungeFinanzmittelNachPara13bAbs4Nr5S2SBV);
            this.AddToHash("summeSchuldenSBV", summeSchuldenSBV);

            // The title depends on the legal form: PersGes gets the title about the participation,
            // and Einzel gets the title about the whole business. Any other form gets no title.
            if (artUnternehmen == ArtUnternehmen.Personengesellschaft)
            {
                BoilerPlateWriter("BEWSBV_Titel_Ermittlung_der_auf_die_Beteiligung_entfallenden_Werte_im_SBV");
            }

            if (artUnternehmen == ArtUnternehmen.Einzelunternehmen)
            {
                BoilerPlateWriter("BEWSBV_Titel_Ermittlung_der_auf_den_gesamten_Betrieb_entfallenden_Werte");
            }

            // For PersGes and Einzel, the six section lines are always registered, regardless of
            // the amounts. Other legal forms register nothing here, although the values above are
            // stored.
            if (artUnternehmen == ArtUnternehmen.Personengesellschaft || artUnternehmen == ArtUnternehmen.Einzelunternehmen)
            {
                BoilerPlateWriter("SBV_UEBRIGES_VERWALTVERM_IM_SBV");
                BoilerPlateWriter("BEWSBV_Uebriges_VerwaltVerm");
                BoilerPlateWriter("BEWSBV_Junges_Uebriges_VerwaltVerm");
                BoilerPlateWriter("BEWSBV_Finanzmittel");
                BoilerPlateWriter("BEWSBV_Junge_Finanzmittel");
                BoilerPlateWriter("BEWSBV_Schulden");
            }
        }

        /// <summary>
        /// Stores the AV inputs and the offsets computed in the section object. It then lays out
        /// the whole AV section by hand, since several of its text blocks belong to more than one
        /// calculation line.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        public void AddBeg13abUnternehmensVermEUGmbHAbzugsVonAVVermVomVerwaltVermToHash(Beg13abUnternehmensVermEUGmbHAbzugVonAVVerm abzugVonAVVerm,
                                                                                         Decimal imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm,
                                                                                         Decimal davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm,
                                                                                         Decimal inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm,
                                                                                         Decimal inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen,
                                                                                         Decimal jungesUebrigesVerwaltVermNachPara13bAbs7S2ErbStGInklAVVerm,
                                                                                         Decimal uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGInklusiveAVVerm,
                                                                                         Decimal finanzmittel,
                                                                                         Decimal schulden)
        {
            Guard.ArgumentNotNull(abzugVonAVVerm, "abzugVonAVVerm");

            // Raw inputs go under lower-case keys; the offsets from the section object follow
            // under capitalised keys.
            this.AddToHash("imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm", imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm);
            this.AddToHash("davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm", davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm);
            this.AddToHash("inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm", inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm);
            this.AddToHash("inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen", inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen);
            this.AddToHash("jungesUebrigesVerwaltVermNachPara13bAbs7S2ErbStGInklAVVerm", jungesUebrigesVerwaltVermNachPara13bAbs7S2ErbStGInklAVVerm);
            this.AddToHash("MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen", abzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen);
            this.AddToHash("AVJungesUebrigesVerwaltVerm", abzugVonAVVerm.AVJungesUebrigesVerwaltVerm);
            this.AddToHash("VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG", abzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG);
            this.AddToHash("AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG", abzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG);
            this.AddToHash("MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen", abzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen);
            this.AddToHash("UebrigesVerwaltVermNachPara13bAb4Nr1Bis4ErbStG", abzugVonAVVerm.UebrigesVerwaltVermNachPara13bAb4Nr1Bis4ErbStG);
            this.AddToHash("AVFinanzmittel", abzugVonAVVerm.AVFinanzmittel);
            this.AddToHash("AVSchulden", abzugVonAVVerm.AVSchulden);
            this.AddToHash("MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen", abzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen);
            // es gibt Texte die wirken in mehrere Richtungen , deswegen passiert der text einsammeln und rausposaunen hier manuell
            if (imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm > 0 || davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm > 0 || inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm > 0 || inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen > 0)
            {
                // Nothing from this section is shown unless at least one of the four contained-AV
                // inputs is positive. If all four are zero or below, the values are stored but the
                // printed result has no AV block.
                if (imUebrigenVerwaltVermDesBetriebsEnthaltenesAVVerm > 0)
                {
                    BoilerPlateWriter("AV_Im_uebrigen_VerwaltVerm_des_Betriebs_enthaltenes_AVVerm");
                }
                if (davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm > 0)
                {
                    BoilerPlateWriter("AV_Davon_im_jungen_uebrigen_VerwaltVerm_enthaltenes_AVVerm");
                }
                if (inDenFinanzmittelnDesBetriebsEnthaltenesAVVerm > 0)
                {
                    BoilerPlateWriter("AV_In_den_Finanzmitteln_des_Betriebs_enthaltenes_AVVerm");
                }
                if (inDenSchuldenDesBetriebsEnthalteneSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_In_den_Schulden_des_Betriebs_enthaltene_Schulden_aus_AVVerpflichtungen");
                }
                // Inside the guarded block, each further line has its own test. The order of these
                // calls does not shape the table itself, since a Hashtable keeps no order; it only
                // matters for keys written twice.
                if (jungesUebrigesVerwaltVermNachPara13bAbs7S2ErbStGInklAVVerm > 0)
                {
                    BoilerPlateWriter("AV_Junges_uebriges_VerwaltVerm_nach_Para_13b_Abs7_S2_ErbStG");
                }
                if (abzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_junges_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen");
                }
                // Each rule appears when either of the two amounts it closes off is positive. For
                // example, a young total of 0 with offset debts of 500 still draws SUMMENSTRICH1.
                if (jungesUebrigesVerwaltVermNachPara13bAbs7S2ErbStGInklAVVerm > 0 || abzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                }
                if (abzugVonAVVerm.AVJungesUebrigesVerwaltVerm > 0)
                {
                    BoilerPlateWriter("AV_Junges_uebriges_VerwaltVerm");
                }
                if (uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGInklusiveAVVerm > 0)
                {
                    BoilerPlateWriter("AV_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG_inkl_AVVerm");
                }
                // The same input also drives the line near the top; here it shows again as the
                // part already counted in the young assets.
                if (davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm > 0)
                {
                    BoilerPlateWriter("AV_Bereits_im_jungen_uebrigen_VerwaltVerm_beruecksichtigtes_AVVerm");
                }
                if (uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStGInklusiveAVVerm > 0 || davonImJungenUebrigenVerwaltVermEnthaltenesAVVerm > 0)
                {
                    AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                }
                if (abzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG > 0)
                {
                    BoilerPlateWriter("AV_Verbleibendes_uebriges_VerwaltVerm_nach_Para13b_Abs4_Nr1Bis4_ErbStG");
                }
                if (abzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen");
                }
                if (abzugVonAVVerm.VerbleibendesUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG > 0 || abzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH3", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                }
                // The remaining AV block for übriges VerwaltVerm depends only on its own computed
                // amount, independent of the rules above.
                if (abzugVonAVVerm.AVUebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG > 0)
                {
                    BoilerPlateWriter("AV_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG");
                }
                // finanzmittel and schulden are the values passed in as parameters, not totals
                // read from the section object.
                if (finanzmittel > 0)
                {
                    BoilerPlateWriter("AV_Finanzmittel_nach_Para_13b_Abs4_Nr5_ErbStG_inklusive_AVVerm");
                }
                if (abzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_Finanzmittel_verrechnete_Schulden_aus_AVVerpflichtungen");
                }
                if (finanzmittel > 0 || abzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH4", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                }
                if (abzugVonAVVerm.AVFinanzmittel > 0)
                {
                    BoilerPlateWriter("AV_AVFinanzmittel");
                }
                if (schulden > 0)
                {
                    BoilerPlateWriter("AV_Schulden_inkl_Schulden_aus_AVVerpflichtungen");
                }
                // The …2 variants repeat the three offset-debt lines inside the debt part, each
                // under its own key, so both copies of each line stay in the table.
                if (abzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_junges_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen2");
                }
                if (abzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_uebriges_VerwaltVerm_verrechnete_Schulden_aus_AVVerpflichtungen2");
                }
                if (abzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen > 0)
                {
                    BoilerPlateWriter("AV_Mit_AVVerm_Finanzmittel_verrechnete_Schulden_aus_AVVerpflichtungen2");
                }
                // The closing rule, the AV_Schulden line and the section title all depend on any
                // of the three offsets or the AV debts being positive. If none is, the other lines
                // above can appear without the section title.
                if (abzugVonAVVerm.MitAVVermJungesUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0 || abzugVonAVVerm.MitAVVermUebrigesVerwaltVermVerrechneteSchuldenAusAVVerpflichtungen > 0 || abzugVonAVVerm.MitAVVermFinanzmittelVerrechneteSchuldenAusAVVerpflichtungen > 0 || abzugVonAVVerm.AVSchulden > 0)
                {
                    AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_AV_SUMMENSTRICH5", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                    BoilerPlateWriter("AV_Schulden");
                    BoilerPlateWriter("AV_Titel_Abzug_von_AVVerm_vom_VerwaltVerm");
                }
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "anteiligeFinanzmittel")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "anteiligesUebrigesVerwaltVerm")]
        public void AddBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenzeToHash(Beg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenze pruefungDer90ProzGrenze,
                                                                                  decimal anteiligeFinanzmittel,
                                                                                  decimal anteiligesUebrigesVerwaltVerm)
        {
            // Stores the gross value and its percentage share from the section object. The four
            // heading and value blocks after them are registered unconditionally.
            Guard.ArgumentNotNull(pruefungDer90ProzGrenze, "pruefungDer90ProzGrenze");

            this.AddToHash("BruttoVerwaltVerm", pruefungDer90ProzGrenze.BruttoVerwaltVerm);
            this.AddToHash("AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs", pruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs);

            BoilerPlateWriter("PR_Titel_Pruefung_90_Proz_Grenze");
            BoilerPlateWriter("PR_BruttoVerwaltVerm");
            BoilerPlateWriter("PR_Gemeiner_Wert_des_BetriebsVerm");
            BoilerPlateWriter("PR_Anteil_BruttoVerwaltVerm_am_begfaehigen_Verm_des_Betriebs");

            // Strictly below 90 picks the kleiner note, and 90 or more picks the mindestens note,
            // so 89.99 gives kleiner and 90.00 gives mindestens. The VMQ step further down uses <=
            // 90 for its own note, so exactly 90 lands on different sides there.
            if (pruefungDer90ProzGrenze.AnteilBruttoVerwaltVermAmBegFaehigenVermDesBetriebs < 90)
            {
                BoilerPlateWriter("PR_Hinweis_zum_Anteil_kleiner_90_Proz");
            }
            else
            {
                BoilerPlateWriter("PR_Hinweis_zum_Anteil_mindestens_90_Proz");
            }

            // These two lines are always shown, even when their amounts are zero.
            BoilerPlateWriter("PR_Finanzmittel_nach_Para13b_Abs4_Nr5_ErbStG");
            BoilerPlateWriter("PR_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG");
        }


       

        /// <summary>
        /// Registers a single title block and stores no values.
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHtitelErmittlungDesNichtBeguenstigtenTeilsdesNettowertsDesVerwaltVerm()
        {
            BoilerPlateWriter("Titel_Ermittlung_des_nicht_beguenstigten_Teils_des_Nettowerts_des_Verwaltungsvermoegens");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void AddBeg13abUnternehmensVermEUGmbJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStGToHash(Beg13abUnternehmensVermEUGmbHJungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG jungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG,
                                                                                                       decimal eingelegteFinanzmittel,
                                                                                                       decimal entnommeneFinanzmittel,
                                                                                                       decimal jungeFinanzmittelNachgeordneterGesellschaften,
                                                                                                       bool isBeteiligungAnNachgeordnetenGesllschaften)
        {
            // There is no null check on the section object, so a null argument fails at the Saldo
            // access. The raw deposit and withdrawal amounts are stored before that access.
            this.AddToHash("eingelegteFinanzmittel", eingelegteFinanzmittel);
            this.AddToHash("entnommeneFinanzmittel", entnommeneFinanzmittel);
            this.AddToHash("Saldo", jungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.Saldo);

            this.AddToHash("jungeFinanzmittelNachgeordneterGesellschaften", jungeFinanzmittelNachgeordneterGesellschaften);
            this.AddToHash("JungeFinanzmittel", jungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel);
            // Stored under JF_Hinweis_Begrenzung, a key without the TXT prefix, so it is a value
            // entry rather than a text block registration.
            this.AddToHash("JF_Hinweis_Begrenzung", jungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.HinweisBegrenzung);

            // & binds tighter than ||. The title therefore shows for a positive deposit, a
            // positive withdrawal, or positive JungeFinanzmittel together with the participation
            // flag. For example, JungeFinanzmittel of 300 with no participation and no deposits or
            // withdrawals shows no title.
            if (eingelegteFinanzmittel > 0 || entnommeneFinanzmittel > 0 || jungeFinanzmittelNachPara13bAbs4Nr5S2ErbStG.JungeFinanzmittel > 0 & isBeteiligungAnNachgeordnetenGesllschaften)
            {
                BoilerPlateWriter("JF_Titel_Junge_Finanzmittel_nach_Para_13b_Abs4_Nr5S2_ErbStG");
            }
            if (eingelegteFinanzmittel > 0)
            {
                BoilerPlateWriter("JF_Eingelegte_Finanzmittel");
            }
            if (entnommeneFinanzmittel > 0)
            {
                BoilerPlateWriter("JF_Entnommene_Finanzmittel");
            }

            // The rule, the Saldo line and the JungeFinanzmittel line are all tied to a positive
            // deposit or withdrawal. Young means from nachgeordnete Gesellschaften alone do not
            // bring them up.
            if (eingelegteFinanzmittel > 0 || entnommeneFinanzmittel > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JF_SUMMENSTRICH", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }

            if (entnommeneFinanzmittel > 0 || eingelegteFinanzmittel > 0)
            {
                BoilerPlateWriter("JF_Saldo");
                BoilerPlateWriter("JF_Junge_Finanzmittel");
            }
            // nur bei Beteiligung an nachgeordneten Gesellschaften!
            if ((entnommeneFinanzmittel > 0 || eingelegteFinanzmittel > 0) & isBeteiligungAnNachgeordnetenGesllschaften)
            {
                // Needs both a deposit or withdrawal and the participation flag; the parentheses
                // make the || evaluate before the &.
                BoilerPlateWriter("JF_Junge_Finanzmittel_nachgeordneter_Gesellschaften");
            }
        }
        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "schuldenAV")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public void AddBeg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchuldenToHash(Beg13abUnternehmensVermEUGmbHMitFinanzmittelnVerrechenbareSchulden mitFinanzmittelnVerrechenbareSchulden,
                                                                                                decimal schuldenAV,
                                                                                                decimal durchschnittlicherSchuldenstandLetzte3Jahre,
                                                                                                decimal davonDurchBetriebstaetigkeitVeranlasst,
                                                                                                decimal wirtschaftlichNichtBelastendeSchulden,
                                                                                                decimal schuldenNachgeordneterGesellschaften,
                                                                                                decimal schuldenGegenueberBzwZwischenNachgeordnetenGesellschaften)

        {
            // No null check on the section object, so a null argument fails at the second write.
            // Raw inputs are stored under lower-case keys and computed values under capitalised
            // ones.
            this.AddToHash("durchschnittlicherSchuldenstandLetzte3Jahre", durchschnittlicherSchuldenstandLetzte3Jahre);
            this.AddToHash("DenDurchschnittlichenSchuldenstandUebersteigendeSchulden", mitFinanzmittelnVerrechenbareSchulden.DenDurchschnittlichenSchuldenstandUebersteigendeSchulden);
            this.AddToHash("davonDurchBetriebstaetigkeitVeranlasst", davonDurchBetriebstaetigkeitVeranlasst);
            this.AddToHash("wirtschaftlichNichtBelastendeSchulden", wirtschaftlichNichtBelastendeSchulden);
            this.AddToHash("schuldenNachgeordneterGesellschaften", schuldenNachgeordneterGesellschaften);
            this.AddToHash("schuldenGegenueberBzwZwischenNachgeordnetenGesellschaften", schuldenGegenueberBzwZwischenNachgeordnetenGesellschaften);
            this.AddToHash("NichtVerrechenbareSchulden", mitFinanzmittelnVerrechenbareSchulden.NichtVerrechenbareSchulden);
            this.AddToHash("MitFinanzmittelnVerrechenbareSchulden", mitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchulden);
            this.AddToHash("VerrechneteSchuldenAusAVVerpflichtungen", mitFinanzmittelnVerrechenbareSchulden.VerrechneteSchuldenAusAVVerpflichtungen);
            this.AddToHash("DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen", mitFinanzmittelnVerrechenbareSchulden.DurchschnittlicherSchuldenstandNachAbzugDerAVVerpflichtungen);
            this.AddToHash("MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften", mitFinanzmittelnVerrechenbareSchulden.MitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften);

            // Die Anzeige "Mit Finanzmitteln verrechenbare Schulden nach Para13b Abs.4 Nr.5 ErbStG" erfolgt immer, da der Wert wichtig für die Baumansicht ist.
            BoilerPlateWriter("MF_Titel_Mit_Finanzmitteln_verrechenbare_Schulden_nach_Para_13b_Abs4_Nr5_ErbStG");
            // Every block of this section is registered regardless of the amounts, so the whole MF
            // calculation is always printed once this runs, including lines whose value is zero.
            BoilerPlateWriter("MF_Mit_Finanzmitteln_verrechenbare_Schulden");           
            BoilerPlateWriter("MF_Schulden_aus_AV");
            // This rule uses the SummenstrichKurz placeholder, while every other rule in this
            // class uses Summenstrich.
            AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_SummenstrichKurz");
            BoilerPlateWriter("MF_Durchschnittlicher_Schuldenstand_letzte_3_Jahre");            
            // Die Anzeige "Verrechnete Schulden aus AV-Verpflichtungen" erfolgt immer, da der Wert wichtig für die Baumansicht ist.
            BoilerPlateWriter("MF_Verrechnete_Schulden_aus_AVVerpflichtungen");           
            BoilerPlateWriter("MF_Durchschnittlicher_Schuldenstand_nach_Abzug_der_AVVerpflichtungen");
            AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            BoilerPlateWriter("MF_Den_durchschnittlichen_Schuldenstand_uebersteigende_Schulden");            
            BoilerPlateWriter("MF_Davon_durch_Betriebstaetigkeit_veranlasst");            
            BoilerPlateWriter("MF_Wirtschaftlich_nicht_belastende_Schulden");
            AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH3", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            BoilerPlateWriter("MF_Nicht_verrechenbare_Schulden_nach_Para_13b_Abs8_S2_ErbStG");
            // MF_Schulden_aus_AV and the non-offsettable debt line each appear twice under
            // different keys (…_AV and …_AV2, …_ErbStG and …_ErbStG2). Since the keys differ, both
            // entries stay.
            BoilerPlateWriter("MF_Schulden_aus_AV2");
            BoilerPlateWriter("MF_Nicht_verrechenbare_Schulden_nach_Para_13b_Abs8_S2_ErbStG2");
            AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH4", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            BoilerPlateWriter("MF_Schulden_nachgeordneter_Gesellschaften");
            BoilerPlateWriter("MF_Schulden_gegenueber_bzw_zwischen_nachgeordneten_Gesellschaften");
            AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_MF_SUMMENSTRICH5", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            BoilerPlateWriter("MF_Mit_Finanzmitteln_verrechenbare_Schulden_nach_nachgeordneten_Gesellschaften");
        }


        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittelToHash(decimal anteiligeFinanzmittel,
                                                                                           decimal anteiligeJungeFinanzmittel,
                                                                                           Beg13abUnternehmensVermEUGmbHVerwaltVermOhneJungeFinanzmittel verwaltVermOhneJungeFinanzmittel,
                                                                                           decimal anteiligeSchulden)
        {
            // Guarded, unlike the two methods above; the section object supplies all five stored
            // values.
            Guard.ArgumentNotNull(verwaltVermOhneJungeFinanzmittel, "verwaltVermOhneJungeFinanzmittel");

            this.AddToHash("FinanzmittelOhneJungeFinanzmittel", verwaltVermOhneJungeFinanzmittel.FinanzmittelOhneJungeFinanzmittel);
            this.AddToHash("FinanzmittelNachAbzugVonSchulden", verwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchulden);
            this.AddToHash("FinanzmittelNachAbzugVonSchuldenUndSockelbetrag", verwaltVermOhneJungeFinanzmittel.FinanzmittelNachAbzugVonSchuldenUndSockelbetrag);
            this.AddToHash("Sockelbetrag", verwaltVermOhneJungeFinanzmittel.Sockelbetrag);
            this.AddToHash("Antwort", verwaltVermOhneJungeFinanzmittel.Antwort);

            // Uses != 0, so negative proportional amounts also bring up the title and the two
            // summary lines, while the single lines below need > 0. For example, anteiligeSchulden
            // of -10 shows the title but not the debt line.
            if (anteiligeFinanzmittel != 0 || anteiligeJungeFinanzmittel != 0 || anteiligeSchulden != 0)
            {
                BoilerPlateWriter("VW_Titel_VerwaltVerm_ohne_junge_Finanzmittel");
                BoilerPlateWriter("VW_Verbleibender_Bestand_an_Finanzmitteln");
                BoilerPlateWriter("VW_Finanzmittel_nach_Abzug_von_Schulden_und_Sockelbetrag");
            }
            if (anteiligeFinanzmittel > 0)
            {
                BoilerPlateWriter("VW_Finanzmittel_nach_Para_13b_Abs4_Nr5_ErbStG");
            }
            if (anteiligeJungeFinanzmittel > 0)
            {
                BoilerPlateWriter("VW_Junge_Finanzmittel");
            }
            // Both rules follow the means, not the debts. Debts of 400 with no means show the debt
            // line but neither rule.
            if (anteiligeJungeFinanzmittel > 0 || anteiligeFinanzmittel > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VW_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                BoilerPlateWriter("VW_Finanzmittel_ohne_junge_Finanzmittel");
            }
            if (anteiligeSchulden > 0)
            {
                BoilerPlateWriter("VW_Mit_Finanzmitteln_verrechenbare_Schulden");
            }
            if (anteiligeJungeFinanzmittel > 0 || anteiligeFinanzmittel > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VW_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            // The Sockelbetrag line depends on the computed amount in the section object, not on
            // the parameters.
            if (verwaltVermOhneJungeFinanzmittel.Sockelbetrag > 0)
            {
                BoilerPlateWriter("VW_Sockelbetrag");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchuldenToHash(Beg13abUnternehmensVermEUGmbHNachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden nachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden,
                                                                                                                  decimal mitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften,
                                                                                                                  decimal finanzmittelOhneJungeFinanzmittel)
        {
            // Only the remaining-debt figure is stored; the two decimal parameters decide what is
            // shown.
            Guard.ArgumentNotNull(nachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden, "nachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden");

            this.AddToHash("NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden", nachDerVerrechnungMitFinanzmittelnVerbleibendeSchulden.NachAnwendungPara13bAbs4ErbStGVerbleibendeSchulden);

            // The title and the two summary lines appear if either the offsettable debts or the
            // means without young means are positive. The debt line itself needs the debts, and
            // the rule follows the same test as the title.
            if (mitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften > 0 || finanzmittelOhneJungeFinanzmittel > 0)
            {
                BoilerPlateWriter("NV_Titel_nach_der_Verrechnung_mit_Finanzmitteln_verbleibende_Schulden");
                BoilerPlateWriter("NV_Nach_Anwendung_Para_13b_Abs4_ErbStG_verbleibende_Schulden");
                BoilerPlateWriter("NV_Finanzmittel_ohne_junge_Finanzmittel");
            }
            if (mitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften > 0)
            {
                BoilerPlateWriter("NV_Mit_Finanzmitteln_verrechenbare_Schulden");
            }
            if (mitFinanzmittelnVerrechenbareSchuldenNachNachgeordnetenGesellschaften > 0 || finanzmittelOhneJungeFinanzmittel > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NV_SUMMENSTRICH", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVermToHash(decimal drittenZurNutzungUeberlasseneGrundstueckeJueV,
                                                                                    decimal anteileAnKapGesJueV,
                                                                                    decimal kunstgegenstaendeJueV,
                                                                                    decimal wertpapiereJueV,
                                                                                    Beg13abUnternehmensVermEUGmbHJungesUebrigesVerwaltVerm jungesUebrigesVerwaltVerm,
                                                                                    decimal verwaltVermNachgeordneterGesellschaftenJueV,
                                                                                    bool isBeteiligungAnNachgeordnetenGesellschaften,
                                                                                    decimal verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV)
        {
            // Guarded before the two computed totals are read.
            Guard.ArgumentNotNull(jungesUebrigesVerwaltVerm, "jungesUebrigesVerwaltVerm");

            // Two computed totals are stored, then the six inputs with the JueV suffix. The suffix
            // keeps them from colliding with the same kinds of inputs stored by the übriges
            // VerwaltVerm method, for example kunstgegenstaende versus kunstgegenstaendeJueV.
            this.AddToHash("JungesUebrigesVerwaltVermDesBetriebs", jungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVermDesBetriebs);
            this.AddToHash("JungesUebrigesVerwaltVerm", jungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVerm);
            this.AddToHash("drittenZurNutzungUeberlasseneGrundstueckeJueV", drittenZurNutzungUeberlasseneGrundstueckeJueV);
            this.AddToHash("anteileAnKapGesJueV", anteileAnKapGesJueV);
            this.AddToHash("kunstgegenstaendeJueV", kunstgegenstaendeJueV);
            this.AddToHash("wertpapiereJueV", wertpapiereJueV);
            this.AddToHash("verwaltVermNachgeordneterGesellschaftenJueV", verwaltVermNachgeordneterGesellschaftenJueV);
            this.AddToHash("verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV", verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV);

            //  nur wenn Wahrheitswert größer 0
            if (jungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVermDesBetriebs > 0)
            {
                // The title and the business line further down share the same test on the computed
                // JungesUebrigesVerwaltVermDesBetriebs.
                BoilerPlateWriter("JUEV_Titel_Junges_uebriges_VerwaltVerm");
            }
            if (drittenZurNutzungUeberlasseneGrundstueckeJueV > 0)
            {
                BoilerPlateWriter("JUEV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke_JueV");
            }
            if (anteileAnKapGesJueV > 0)
            {
                BoilerPlateWriter("JUEV_Anteile_an_KapGes_JueV");
            }
            if (kunstgegenstaendeJueV > 0)
            {
                BoilerPlateWriter("JUEV_Kunstgegenstaende_JueV");
            }
            if (wertpapiereJueV > 0)
            {
                BoilerPlateWriter("JUEV_Wertpapiere_JueV");
            }
            // Nur enthalten, wenn mindestens was davon in Hash steht
            if (drittenZurNutzungUeberlasseneGrundstueckeJueV > 0 || anteileAnKapGesJueV > 0 || kunstgegenstaendeJueV > 0 || wertpapiereJueV > 0)
            {
                // The first rule closes off the four single asset types, so it appears when any of
                // them is positive.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JUEV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (jungesUebrigesVerwaltVerm.JungesUebrigesVerwaltVermDesBetriebs > 0)
            {
                BoilerPlateWriter("JUEV_Junges_uebriges_VerwaltVerm_des_Betriebs");
            }
            if (verwaltVermNachgeordneterGesellschaftenJueV > 0)
            {
                BoilerPlateWriter("JUEV_Junges_uebriges_VerwaltVerm_nachgeordneter_Gesellschaften_JueV");
            }
            if (verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV > 0)
            {
                BoilerPlateWriter("JUEV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde_JueV");
            }
            // Because & binds tighter than ||, a positive nachgeordnete amount alone triggers the
            // rule and the total, while a reinvested amount also needs the participation flag. For
            // example, reinvested 1000 without participation shows its own line but not the total.
            if (verwaltVermNachgeordneterGesellschaftenJueV > 0 || verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeJueV > 0 & isBeteiligungAnNachgeordnetenGesellschaften)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JUEV_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                BoilerPlateWriter("JUEV_Junges_uebriges_VerwaltVerm");
            }
        }


        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStGToHash(decimal uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG,
                                                                                                        decimal jungesUebrigesVerwaltVerm,
                                                                                                        decimal finanzmittelNachAbzugSchuldenUndSockelbetrag,
                                                                                                        Beg13abUnternehmensVermEUGmbHNettowertDesVerwaltVermNachPara13bAbs6ErbStG nettowertDesVerwaltVermNachPara13bAbs6ErbStG)
        {
            // Guarded before the three computed values are read.
            Guard.ArgumentNotNull(nettowertDesVerwaltVermNachPara13bAbs6ErbStG, "nettowertDesVerwaltVermNachPara13bAbs6ErbStG");

            // Three computed values are stored; the three decimal parameters only steer which
            // lines are visible.
            this.AddToHash("WertDesVerwaltVerm", nettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm);
            this.AddToHash("VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG", nettowertDesVerwaltVermNachPara13bAbs6ErbStG.VerbleibendeAnteiligeSchuldenNachPara13bAbs6ErbStG);
            this.AddToHash("NettowertDesVerwaltVerm", nettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm);

            // nur bei Verwaltungsvermögen
            if (nettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm > 0 || nettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm > 0)
            {
                // The title needs a positive gross value or a positive net value. When both are
                // zero or below, the whole heading is hidden.
                BoilerPlateWriter("NW_Titel_Nettowert_des_VerwaltVerm");
            }

            // Berechnung:
            if (uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG > 0)
            {
                BoilerPlateWriter("NW_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1bis4_ErbStG");
            }
            if (jungesUebrigesVerwaltVerm > 0)
            {
                BoilerPlateWriter("NW_Junges_uebriges_VerwaltVerm");
            }
            if (finanzmittelNachAbzugSchuldenUndSockelbetrag > 0)
            {
                BoilerPlateWriter("NW_Finanzmittel_nach_Abzug_Schulden_und_Sockelbetrag");
            }
            if (uebrigesVerwaltVermNachPara13bAbs4Nr1Bis4ErbStG > 0 || jungesUebrigesVerwaltVerm > 0 || finanzmittelNachAbzugSchuldenUndSockelbetrag > 0)
            {
                // The rule closes off the three parameter amounts and appears when any of them is
                // positive.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NW_SUMMENSTRICH", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (nettowertDesVerwaltVermNachPara13bAbs6ErbStG.WertDesVerwaltVerm > 0)
            {
                // The value line and the remaining-debt line appear together and are controlled by
                // the gross value alone, even when the remaining debts are zero.
                BoilerPlateWriter("NW_Wert_des_VerwaltVerm");
                BoilerPlateWriter("NW_Verbleibende_anteilige_Schulden");
            }
            if (nettowertDesVerwaltVermNachPara13bAbs6ErbStG.NettowertDesVerwaltVerm > 0)
            {
                // The net value line stands on its own test, so it can be shown without the gross
                // value line when only the net value is positive.
                BoilerPlateWriter("NW_Nettowert_des_VerwaltVerm");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesUnschaedlichenVerwaltVermNachPara13bAbs7ErbStGToHash(decimal nettowertDesVerwaltVerm,
                                                                                                                       decimal anteiligeJungeFinanzmittel,
                                                                                                                       decimal anteiligesJungesUebrigesVerwaltVerm,
                                                                                                                       Beg13abUnternehmensVermEUGmbHUnschaedlichesVerwaltVermNachPara13bAbs7ErbStG ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG)
        {
            // Guarded before the two computed amounts are read.
            Guard.ArgumentNotNull(ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG, "ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG");

            this.AddToHash("BMGFuerDasUnschaedlicheVerwaltVerm", ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm);
            this.AddToHash("UnschaedlichesVerwaltVerm", ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm);

            // Für Prozentanteil Verwaltungsvermögen
            if (ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm > 0 || ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm > 0)
            {
                // The title and the business-value line appear when either the base or the
                // unschädlich amount is positive.
                BoilerPlateWriter("UV_Titel_Ermittlung_des_unschaedlichen_VerwaltVerm");
                BoilerPlateWriter("UV_Gemeiner_Wert_des_BetriebsVerm");
            }

            if (nettowertDesVerwaltVerm > 0)
            {
                BoilerPlateWriter("UV_Nettowert_des_VerwaltVerm");
            }
            if (anteiligeJungeFinanzmittel > 0)
            {
                BoilerPlateWriter("UV_Junge_Finanzmittel");
            }
            if (anteiligesJungesUebrigesVerwaltVerm > 0)
            {
                BoilerPlateWriter("UV_Junges_uebriges_VerwaltVerm");
            }
            if (ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm > 0)
            {
                // The rule and the BMG line share the same test on the base amount, so they always
                // appear together.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_UV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.BMGFuerDasUnschaedlicheVerwaltVerm > 0)
            {
                BoilerPlateWriter("UV_BMG_fuer_das_unschaedliche_VerwaltVerm");
            }
            // nur wenn > 0
            if (ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm > 0)
            {
                // UnschaedlichesVerwaltVerm > 0 controls both the limit line and the amount line,
                // so those two always appear together as well.
                BoilerPlateWriter("UV_Unschaedlichkeitsgrenze");
            }
            if (ermittlungDesUnschaedlichenVermNachPara13bAbs7ErbStG.UnschaedlichesVerwaltVerm > 0)
            {
                BoilerPlateWriter("UV_Unschaedliches_VerwaltVerm");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesSteuerpflichtigenVerwaltVermToHash(decimal nettowertDesVerwaltVerm,
                                                                                                      decimal unschaedlichesVerwaltVerm,
                                                                                                      decimal anteiligeJungeFinanzmittel,
                                                                                                      decimal anteiligesJungesUebrigesVerwaltVerm,
                                                                                                      Beg13abUnternehmensVermEUGmbHSteuerpflichtigesVerwaltVerm ermittlungDesSteuerpflichtigenVerwaltVerm)
        {
            // Guarded before the two computed amounts are read.
            Guard.ArgumentNotNull(ermittlungDesSteuerpflichtigenVerwaltVerm, "ermittlungDesSteurpflichtigenVerwaltVerm");

            this.AddToHash("GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm", ermittlungDesSteuerpflichtigenVerwaltVerm.GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm);
            this.AddToHash("SteuerpflichtigesVerwaltVermNichtBegVerm", ermittlungDesSteuerpflichtigenVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm);

            // nur ausgegeben, wenn Verwaltungsvermögen
            if (ermittlungDesSteuerpflichtigenVerwaltVerm.GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm > 0 || ermittlungDesSteuerpflichtigenVerwaltVerm.SteuerpflichtigesVerwaltVermNichtBegVerm > 0)
            {
                // The title needs one of the two computed amounts to be positive; the lines after
                // it are decided by the parameters.
                BoilerPlateWriter("NB_Titel_Ermittlung_des_nicht_beg_Teils_des_Nettowerts_des_VerwaltVerm");
            }
            if (nettowertDesVerwaltVerm > 0)
            {
                BoilerPlateWriter("NB_Nettowert_des_VerwaltVerm_ohne_junges_VerwaltVerm");
            }
            if (unschaedlichesVerwaltVerm > 0)
            {
                BoilerPlateWriter("NB_Unschaedliches_VerwaltVerm");
            }
            if (nettowertDesVerwaltVerm > 0 || unschaedlichesVerwaltVerm > 0)
            {
                // The first rule and the resulting line both follow the net value or unschädlich
                // parameter.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NB_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (nettowertDesVerwaltVerm > 0 || unschaedlichesVerwaltVerm > 0)
            {
                BoilerPlateWriter("NB_Nicht_beg_Teil_des_Nettowerts_des_VerwaltVerm_ohne_junges_VerwaltVerm");
            }
            if (anteiligeJungeFinanzmittel > 0)
            {
                BoilerPlateWriter("NB_Junge_Finanzmittel");
            }
            if (anteiligesJungesUebrigesVerwaltVerm > 0)
            {
                BoilerPlateWriter("NB_Junges_uebriges_VerwaltVerm");
            }
            if (ermittlungDesSteuerpflichtigenVerwaltVerm.GekuerzterNettowertDesVerwaltVermOhneJungesVerwaltVerm > 0 || anteiligeJungeFinanzmittel > 0 || anteiligesJungesUebrigesVerwaltVerm > 0)
            {
                // The second rule also looks at the computed reduced net value, while the first
                // rule looked only at the parameters.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_NB_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            // The final line is always registered, even when every amount is zero, so this step
            // always prints its result line.
            BoilerPlateWriter("NB_Nicht_beg_Teil_des_Nettowerts_des_VerwaltVerm");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenzeToHash(decimal anteiligeJungeFinanzmittel,
                                                                                                                   decimal anteiligesUebrigesVerwaltVerm,
                                                                                                                   decimal finanzmittelNachAbzugVonSchuldenUndSockelbetrag,
                                                                                                                   Beg13abUnternehmensVermEUGmbHVerwaltVermQuoteZurPruefungDer20ProzGrenze ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze)
        {
            // Guarded before the two computed values are read.
            Guard.ArgumentNotNull(ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze, "ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze");

            this.AddToHash("AnteilVerwaltVermAmBegFaehigenVermDesBetriebs", ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze.AnteilVerwaltVermAmBegFaehigenVermDesBetriebs);
            this.AddToHash("VerwaltVermNachPara13bAbs3Und4ErbStG", ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze.VerwaltVermNachPara13bAbs3Und4ErbStG);

            // Title and share line are registered unconditionally.
            BoilerPlateWriter("VMQ_Titel_Ermittlung_der_VerwaltVermQuote_zur_Pruefung_der_20_Proz_Grenze");
            BoilerPlateWriter("VMQ_Anteil_VerwaltVerm_am_begfaehigen_Verm_des_Betriebs");

            // Für den Fall Verwaltungsvermögen
            if (ermittlungDerVerwaltVermQuoteZurPruefungDer20ProzGrenze.AnteilVerwaltVermAmBegFaehigenVermDesBetriebs <= 90)
            {
                // Exactly 90 selects the kleiner_90 note here (<= 90), whereas the 90 check
                // earlier uses < 90. A share of 90.00 therefore gives kleiner_90 here and
                // mindestens there. Both branches write one shared key directly, because the note
                // name differs from the key suffix.
                this.AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_HINWEIS_VERWALTVERMQUOTE", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_Hinweis_VerwaltVermQuote_kleiner_90");
            }
            else
            {
                this.AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_HINWEIS_VERWALTVERMQUOTE", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_Hinweis_VerwaltVermQuote_ab_90");
            }

            if (anteiligeJungeFinanzmittel > 0)
            {
                BoilerPlateWriter("VMQ_Junge_Finanzmittel");
            }
            if (anteiligesUebrigesVerwaltVerm > 0)
            {
                BoilerPlateWriter("VMQ_Uebriges_VerwaltVerm_nach_Para_13b_Abs4_Nr1Bis4_ErbStG");
            }
            if (finanzmittelNachAbzugVonSchuldenUndSockelbetrag > 0)
            {
                BoilerPlateWriter("VMQ_Finanzmittel_nach_Abzug_Schulden_und_Sockelbetrag");
            }
            if (anteiligeJungeFinanzmittel > 0 || anteiligesUebrigesVerwaltVerm > 0 || finanzmittelNachAbzugVonSchuldenUndSockelbetrag > 0)
            {
                // The rule appears when any of the three amount lines above is shown.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VMQ_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHPruefungDer90ProzGrenzeTeil2ToHash()
        {
            // Title only, under a key separate from PR_Titel_Pruefung_90_Proz_Grenze.
            BoilerPlateWriter("Titel_Pruefung_der_90Proz_Grenze");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13bAbs2ErbStGToHash(Beg13abUnternehmensVermEUGmbHBegVermNachPara13bAbs2ErbStG ermittlungDesBegVermNachPara13bAbs2ErbStG)
        {
            Guard.ArgumentNotNull(ermittlungDesBegVermNachPara13bAbs2ErbStG, "ermittlungDesBegVermNachPara13bAbs2ErbStG");

            // Two computed values are stored, and the result block is registered unconditionally.
            this.AddToHash("BegVermNachPara13bAbs2ErbStG", ermittlungDesBegVermNachPara13bAbs2ErbStG.BegVermNachPara13bAbs2ErbStG);
            this.AddToHash("AnteilAmNichtBegTeilDesNettowertsDesVerwaltVerm", ermittlungDesBegVermNachPara13bAbs2ErbStG.AnteilAmNichtBegTeilDesNettowertsDesVerwaltVerm);
            BoilerPlateWriter("EBV_Ermittlung_des_beg_Verm");
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13aBei100ProzVerwaltVermToHash()
        {
            // Registers one result block and stores no values; the UndGHV0 variant below does the
            // same under its own key.
            BoilerPlateWriter("EBV_Ermittlung_des_beg_Verm_bei_100_Proz_VerwaltVerm");
        }

        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermNachPara13aBei100ProzVerwaltVermUndGHV0ToHash()
        {
            BoilerPlateWriter("EBV_Ermittlung_des_beg_Verm_bei_100_Proz_VerwaltVerm_und_GHV_0");
        }

        public void AddBeg13abUnternehmensVermEUGmbHErmittlungDesBegVermKeineAngabenZuVerwaltVermToHash(decimal gesamtkapital)
        {
            // Writes the same amount under both gesamtkapital and gemeinerWertDesBetriebsVerm. If
            // either key already exists from an earlier step, that earlier value stays and only
            // the other key is added.
            this.AddToHash("gesamtkapital", gesamtkapital);
            this.AddToHash("gemeinerWertDesBetriebsVerm", gesamtkapital);

            // Both blocks are registered unconditionally.
            BoilerPlateWriter("Keine_Angaben_bei_VerwaltVerm");
            BoilerPlateWriter("EBV_Ermittlung_des_beg_Verm_keine_Angaben_zu_VerwaltVerm");

        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermPersGesErmittlungUebrigesVerwaltVermImSBVToHash(Beg13abUnternehmensVermPersGesUebrigesVerwaltVermImSBV ermittlungUebrigesVerwaltVermImSBV,
                                                                                              decimal drittenZurNutzungUeberlasseneGrundstueckeSBV,
                                                                                              decimal anteileAnKapGesSBV,
                                                                                              decimal wertpapiereSBV,
                                                                                              decimal kunstgegenstaendeSBV,
                                                                                              decimal anteiligesVerwaltVermNachgeordneterGesellschaftenSBV,
                                                                                              decimal verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV)
        {
            // Guarded before the two computed totals are read.
            Guard.ArgumentNotNull(ermittlungUebrigesVerwaltVermImSBV, "ermittlungUebrigesVerwaltVermImSBV");

            // The six SBV inputs are stored with an SBV suffix, apart from the business-level
            // inputs of the same kinds.
            this.AddToHash("drittenZurNutzungUeberlasseneGrundstueckeSBV", drittenZurNutzungUeberlasseneGrundstueckeSBV);
            this.AddToHash("anteileAnKapGesSBV", anteileAnKapGesSBV);
            this.AddToHash("wertpapiereSBV", wertpapiereSBV);
            this.AddToHash("kunstgegenstaendeSBV", kunstgegenstaendeSBV);
            this.AddToHash("anteiligesVerwaltVermNachgeordneterGesellschaftenSBV", anteiligesVerwaltVermNachgeordneterGesellschaftenSBV);
            this.AddToHash("verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV", verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV);
            this.AddToHash("VerwaltVermSBV", ermittlungUebrigesVerwaltVermImSBV.VerwaltVermSBV);
            this.AddToHash("VerwaltVermOhneFinanzmittelSBV", ermittlungUebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV);

            if (ermittlungUebrigesVerwaltVermImSBV.VerwaltVermSBV > 0)
            {
                // The title and SBV sum need the computed VerwaltVermSBV to be positive.
                BoilerPlateWriter("VVSBV_Titel_Uebriges_VerwaltVerm_im_SBV");
                BoilerPlateWriter("VVSBV_Summe_SBV");
            }
            if (drittenZurNutzungUeberlasseneGrundstueckeSBV > 0 || ermittlungUebrigesVerwaltVermImSBV.VerwaltVermOhneFinanzmittelSBV > 0)
            {
                // The land line is shown for positive land or a positive
                // VerwaltVermOhneFinanzmittelSBV total, so it can appear with a land amount of
                // zero.
                BoilerPlateWriter("VVSBV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke");
            }
            if (anteileAnKapGesSBV > 0)
            {
                BoilerPlateWriter("VVSBV_Anteile_an_KapGes");
            }
            if (wertpapiereSBV > 0)
            {
                BoilerPlateWriter("VVSBV_Wertpapiere");
            }
            if (kunstgegenstaendeSBV > 0)
            {
                BoilerPlateWriter("VVSBV_Kunstgegenstaende");
            }
            if (anteiligesVerwaltVermNachgeordneterGesellschaftenSBV > 0)
            {
                BoilerPlateWriter("VVSBV_Anteiliges_VerwaltVerm_aus_nachgeordneten_Gesellschaften");
            }
            if (verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV > 0)
            {
                BoilerPlateWriter("VVSBV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde");
            }
            // Text steht immer da, wenn folgende Texte stehen:
            if (drittenZurNutzungUeberlasseneGrundstueckeSBV > 0 || anteileAnKapGesSBV > 0 || wertpapiereSBV > 0 || kunstgegenstaendeSBV > 0 || anteileAnKapGesSBV > 0 || anteiligesVerwaltVermNachgeordneterGesellschaftenSBV > 0)
            {
                // The first rule appears when any of the listed asset amounts is positive; the
                // reinvested amount is handled on its own below.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VVSBV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV > 0)
            {
                // A positive reinvested amount adds a second rule and the closing line. With zero
                // reinvestment, the closing line is not shown even if other assets are positive.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_VVSBV_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                // Text steht nach einem der beiden Summenstricheinträge
                BoilerPlateWriter("VVSBV_VerwaltVerm_ohne_Finanzmittel");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermPersGesErmittlungJungesUebrigesVerwaltVermImSBVToHash(Beg13abUnternehmensVermPersGesJungesUebrigesVerwaltVermImSBV ermittlungJungesVerwaltVermImSBV,
                                                                                                     decimal drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV,
                                                                                                     decimal anteileAnKapGesSBV_JuVV,
                                                                                                     decimal wertpapiereSBV_JuVV,
                                                                                                     decimal kunstgegenstaendeSBV_JuVV,
                                                                                                     decimal anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV,
                                                                                                     decimal verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV)
        {
            // Guarded before the two computed totals are read.
            Guard.ArgumentNotNull(ermittlungJungesVerwaltVermImSBV, "ermittlungJungesVerwaltVermImSBV");

            // The _JuVV suffix keeps these six inputs apart from the SBV inputs of the same kinds
            // stored by the method above.
            this.AddToHash("drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV", drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV);
            this.AddToHash("anteileAnKapGesSBV_JuVV", anteileAnKapGesSBV_JuVV);
            this.AddToHash("wertpapiereSBV_JuVV", wertpapiereSBV_JuVV);
            this.AddToHash("kunstgegenstaendeSBV_JuVV", kunstgegenstaendeSBV_JuVV);
            this.AddToHash("anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV", anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV);
            this.AddToHash("verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV", verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV);
            this.AddToHash("JungesUebrigesVerwaltVermDesBetriebsSBV", ermittlungJungesVerwaltVermImSBV.JungesUebrigesVerwaltVermDesBetriebsSBV);
            this.AddToHash("JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV", ermittlungJungesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV);

            if (drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV > 0 || anteileAnKapGesSBV_JuVV > 0 || wertpapiereSBV_JuVV > 0 || kunstgegenstaendeSBV_JuVV > 0 || anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV > 0 ||
            ermittlungJungesVerwaltVermImSBV.JungesUebrigesVerwaltVermDesBetriebsSBV > 0 || ermittlungJungesVerwaltVermImSBV.JungesUebrigesVerwaltvermNachPara13bAbs7S2SBV > 0)
            {
                // Unlike the übriges SBV method, the title and sum here also react to the two
                // computed totals, not only to the inputs.
                BoilerPlateWriter("JVVSBV_Titel_Junges_uebriges_VerwaltVerm_im_SBV");
                BoilerPlateWriter("JVVSBV_Summe_SBV");
            }
            if (drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_Dritten_zur_Nutzung_ueberlassene_Grundstuecke");
            }
            if (anteileAnKapGesSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_Anteile_an_KapGes");
            }
            if (wertpapiereSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_Wertpapiere");
            }
            if (kunstgegenstaendeSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_Kunstgegenstaende");
            }
            if (anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_Anteiliges_VerwaltVerm_aus_nachgeordneten_Gesellschaften");
            }
            if (verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV > 0)
            {
                BoilerPlateWriter("JVVSBV_VerwaltVerm_das_innerhalb_von_zwei_Jahren_ab_Stichtag_investiert_wurde");
            }
            // Text steht immer da, wenn folgende Texte stehen:
            if (drittenZurNutzungUeberlasseneGrundstueckeSBV_JuVV > 0 || anteileAnKapGesSBV_JuVV > 0 || wertpapiereSBV_JuVV > 0 || kunstgegenstaendeSBV_JuVV > 0 || anteileAnKapGesSBV_JuVV > 0 || anteiligesVerwaltVermNachgeordneterGesellschaftenSBV_JuVV > 0)
            {
                // The first rule closes off the single asset lines; the reinvested amount again
                // gets its own rule and closing line below.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JVVSBV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (verwaltVermDasInnerhalbVonZweiJahrenAbStichtagInvestiertWurdeSBV_JuVV > 0)
            {
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JVVSBV_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
                // Text steht nach einem der beiden Summenstricheinträge
                BoilerPlateWriter("JVVSBV_VerwaltVerm_ohne_Finanzmittel");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermPersGesErmittlungFinanzmmittelImSBVToHash(Beg13abUnternehmensVermPersGesFinanzmittelImSBV ermittlungFinanzmittelImSBV,
                                                                                        decimal zahlungsmittelSBV,
                                                                                        decimal finanzmittelNachgeordneterGesellschaftenSBV,
                                                                                        decimal finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV,
                                                                                        decimal gesamtfinanzmittelImSBVDesGesellschafters)
        {
            // Guarded before FinanzmittelSBV and ProzSatz are read.
            Guard.ArgumentNotNull(ermittlungFinanzmittelImSBV, "ermittlungFinanzmittelImSBV");

            this.AddToHash("zahlungsmittelSBV", zahlungsmittelSBV);
            this.AddToHash("finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV", finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV);
            this.AddToHash("finanzmittelNachgeordneterGesellschaftenSBV", finanzmittelNachgeordneterGesellschaftenSBV);
            this.AddToHash("FinanzmittelSBV", ermittlungFinanzmittelImSBV.FinanzmittelSBV);
            this.AddToHash("ProzSatz", ermittlungFinanzmittelImSBV.ProzSatz);
            // gesamtfinanzmittelImSBVDesGesellschafters is only stored; no text block here depends
            // on it.
            this.AddToHash("gesamtfinanzmittelImSBVDesGesellschafters", gesamtfinanzmittelImSBVDesGesellschafters);

            if (zahlungsmittelSBV > 0 || finanzmittelNachgeordneterGesellschaftenSBV > 0 || finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV > 0)
            {
                // Title, total and rule appear when zahlungsmittelSBV, the nachgeordnete means or
                // the reinvested means are positive.
                BoilerPlateWriter("FMSBV_Titel_Finanzmittel_im_SBV");
                BoilerPlateWriter("FMSBV_Finanzmittel_nach_Para_13b_SBV");
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_FMSBV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (zahlungsmittelSBV > 0)
            {
                BoilerPlateWriter("FMSBV_Zahlungsmittel");
                // The proportional note needs a positive zahlungsmittelSBV and a percentage other
                // than exactly 100. Decimal comparison is by value, so 100.00 counts as 100 and
                // shows no note, while 50 shows it.
                if (ermittlungFinanzmittelImSBV.ProzSatz != 100.0m)
                {
                    BoilerPlateWriter("FMSBV_Finanzmittel_im_SBV_anteilig");
                }
            }
            // nur wenn da
            if (finanzmittelDieInnerhalbVonZweiJahrenAbDemStichtagInvestiertWerdenSBV > 0)
            {
                BoilerPlateWriter("FMSBV_Finanzmittel_die_innerhalb_von_zwei_Jahren_ab_dem_Stichtag_investiert_werden");
            }
            if (finanzmittelNachgeordneterGesellschaftenSBV > 0)
            {
                BoilerPlateWriter("FMSBV_Finanzmittel_nachgeordneter_Gesellschaften");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermPersGesJungeFinanzmittelImSBVToHash(decimal eingelegteFinanzmittelSBV_JuFM,
                                                                                  decimal entnommeneFinanzmittelSBV_JuFM,
                                                                                  decimal jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM,
                                                                                  Beg13abUnternehmensVermPersGesJungeFinanzmittelImSBV jungeFinanzmittelImSBV)
        {
            // Guarded before the three computed values are read.
            Guard.ArgumentNotNull(jungeFinanzmittelImSBV, "jungeFinanzmittelImSBV");

            // The computed values come first, then the three _JuFM inputs under their own suffixed
            // keys.
            this.AddToHash("SaldoSBV", jungeFinanzmittelImSBV.SaldoSBV);
            this.AddToHash("AnteilDerJungenFinanzmittelSBV", jungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV);
            this.AddToHash("JungeFinanzmittelNachPara13bAbs4Nr5S2SBV", jungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV);
            this.AddToHash("eingelegteFinanzmittelSBV_JuFM", eingelegteFinanzmittelSBV_JuFM);
            this.AddToHash("entnommeneFinanzmittelSBV_JuFM", entnommeneFinanzmittelSBV_JuFM);
            this.AddToHash("jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM", jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM);

            if (eingelegteFinanzmittelSBV_JuFM > 0 || entnommeneFinanzmittelSBV_JuFM > 0 || jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM > 0)
            {
                BoilerPlateWriter("JFMSBV_Titel_Junge_Finanzmittel_im_SBV");
                // The proportional note appears when the participant's share differs from the full
                // young-means amount, for example 250 against 1000.
                if (jungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV != jungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV)
                {
                    BoilerPlateWriter("JFMSBV_Junge_Finanzmittel_im_SBV_anteilig");
                }
            }
            if (eingelegteFinanzmittelSBV_JuFM > 0)
            {
                BoilerPlateWriter("JFMSBV_Eingelegte_Finanzmittel");
            }
            if (entnommeneFinanzmittelSBV_JuFM > 0)
            {
                BoilerPlateWriter("JFMSBV_Entnommene_Finanzmittel");
            }
            if (entnommeneFinanzmittelSBV_JuFM > 0 || eingelegteFinanzmittelSBV_JuFM > 0)
            {
                // The first rule closes off deposits and withdrawals and needs one of them to be
                // positive.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JFMSBV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM > 0)
            {
                BoilerPlateWriter("JFMSBV_Junge_Finanzmittel_nachgeordneter_Gesellschaften");
            }
            if (jungeFinanzmittelImSBV.SaldoSBV > 0 || jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM > 0)
            {
                // The second rule follows the computed balance or the nachgeordnete amount. A
                // balance of 0 from equal deposits and withdrawals, with no nachgeordnete amount,
                // omits it.
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_JFMSBV_SUMMENSTRICH2", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }
            if (jungeFinanzmittelImSBV.SaldoSBV > 0 || jungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV > 0 || jungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV > 0 || eingelegteFinanzmittelSBV_JuFM > 0 || entnommeneFinanzmittelSBV_JuFM > 0 || jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM > 0)
            {
                // The Saldo and total lines share one broad test over all six figures, so any
                // positive one shows both.
                BoilerPlateWriter("JFMSBV_Saldo");
            }
            if (jungeFinanzmittelImSBV.SaldoSBV > 0 || jungeFinanzmittelImSBV.AnteilDerJungenFinanzmittelSBV > 0 || jungeFinanzmittelImSBV.JungeFinanzmittelNachPara13bAbs4Nr5S2SBV > 0 || eingelegteFinanzmittelSBV_JuFM > 0 || entnommeneFinanzmittelSBV_JuFM > 0 || jungeFinanzmittelNachgeordneterGesellschaftenSBV_JuFM > 0)
            {
                BoilerPlateWriter("JFMSBV_Junge_Finanzmittel_nach_Para_13b_SBV");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermPersGesSchuldenImSBVHash(decimal schuldenSBV,
                                                                       decimal schuldenNachgeordneterGesellschaftenSBV,
                                                                       Beg13abUnternehmensVermPersGesSchuldenImSBV schuldenImSBV)
        {
            // Guarded before SummeSchuldenSBV is read.
            Guard.ArgumentNotNull(schuldenImSBV, "schuldenImSBV");

            this.AddToHash("schuldenSBV", schuldenSBV);
            this.AddToHash("schuldenNachgeordneterGesellschaftenSBV", schuldenNachgeordneterGesellschaftenSBV);
            // SummeSchuldenSBV here and summeSchuldenSBV in the participation method are different
            // keys in the case-sensitive table, so both can be present.
            this.AddToHash("SummeSchuldenSBV", schuldenImSBV.SummeSchuldenSBV);

            // Überschrift vor der Summe
            if (schuldenSBV > 0 || schuldenNachgeordneterGesellschaftenSBV > 0)
            {
                // The title, sum and rule appear when either kind of SBV debt is positive; the
                // single lines below need their own amount to be positive.
                BoilerPlateWriter("SSBV_Titel_Schulden_im_SBV");
                BoilerPlateWriter("SSBV_Summe_Schulden");
                AddToHash("TXT_BEG13ABUNTERNEHMENSVERMEUGMBH_SSBV_SUMMENSTRICH1", "$$BEG13ABUNTERNEHMENSVERMEUGMBH_Summenstrich");
            }

            if (schuldenSBV > 0)
            {
                BoilerPlateWriter("SSBV_Schulden");
            }

            if (schuldenNachgeordneterGesellschaftenSBV > 0)
            {
                BoilerPlateWriter("SSBV_Schulden_nachgeordneter_Gesellschaften");
            }
        }

        /// <summary>
        /// befüllt den BerechneteWerteHash mit Werten für das Berechnungsergebnis
        /// </summary>
        public void AddBeg13abUnternehmensVermEUGmbHBerechnungFuerDenZweitenDurchlauf(decimal gemeinerWertDesAnteilsAmBetriebsVermDurchlauf2,
                                                                                      decimal steuerpflichtigesVerwaltVermDurchlauf2,
                                                                                      decimal begVermNachPara13bAbs2ErbStGDurchlauf2)
        {
            // Stores the three second-pass results under keys ending in Durchlauf2, apart from the
            // first pass's keys, and always registers the block that prints them.
            this.AddToHash("gemeinerWertDesAnteilsAmBetriebsVermDurchlauf2", gemeinerWertDesAnteilsAmBetriebsVermDurchlauf2);
            this.AddToHash("steuerpflichtigesVerwaltVermDurchlauf2", steuerpflichtigesVerwaltVermDurchlauf2);
            this.AddToHash("begVermNachPara13bAbs2ErbStGDurchlauf2", begVermNachPara13bAbs2ErbStGDurchlauf2);

            BoilerPlateWriter("Ergebnisse_Zweiter_Durchlauf");
        }
    }
}
