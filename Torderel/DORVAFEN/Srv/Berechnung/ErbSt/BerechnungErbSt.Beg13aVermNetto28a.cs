/*
 * Computes separate stages of an inheritance tax assessment: rent instalments, the tax after the
 * Rentenbesteuerung step, the final tax, the net favoured § 13a assets, a person's acquisition
 * with its § 19a split key, the § 28a split of the tariff tax, and the eligible and non-favoured
 * values per asset type and country. The methods keep no fields of their own here. They read their
 * inputs from parameters, apart from ErbStInput.Vermoeg13a in BerechnungVermoegensanfall. A caller
 * chains them by passing one step's result object into a later step, for example the
 * ErbStErbStNachSteuer23 from BerechneErbStNachSteuer23 into BerechneErbStFinal. Most steps hand
 * their result to a BerechneteWerteErbSt method before returning. Amounts are decimal, and each
 * step picks its own rounding: floor, ceiling or whole-unit rounding.
 */
using Torderel.Framework.Diagnostics;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Erbschaftsteuer Implementierung zur Berechung 
    /// </summary>
    public sealed partial class BerechnungErbSt : Torderel.DORVAFEN.Srv.Business.IBerechnungErbSt
    {

        #region Methoden

        /// <summary>
        /// Berechnung der Ratenzahlungsvariante
        /// </summary>
        /// <param name="erbStKapitalwert"></param>
        /// <param name="erbStErbStNachKapitalwert"></param>
        /// <param name="erbStAnteilErbStAmErwerb"> Objekt von ErbStAnteilErbStAmErwerb</param>
        /// <returns>Objekt vom Typ ErbStRatenberechnungRenten</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStRatenberechnungRenten BerechneErbStRatenberechnungRenten(ErbStKapitalwert erbStKapitalwert, ErbStErbStNachKapitalwert erbStErbStNachKapitalwert, ErbStAnteilErbStAmErwerb erbStAnteilErbStAmErwerb)
        {
            // Each argument is checked with Guard.ArgumentNotNull before any work, because both
            // branches below read all three objects.
            Guard.ArgumentNotNull(erbStKapitalwert, nameof(erbStKapitalwert));
            Guard.ArgumentNotNull(erbStErbStNachKapitalwert, nameof(erbStErbStNachKapitalwert));
            Guard.ArgumentNotNull(erbStAnteilErbStAmErwerb, nameof(erbStAnteilErbStAmErwerb));

            // The result starts as a fresh object. If neither block below applies, for example
            // when the Kapitalwert is not positive or the tax on it exceeds the immediate tax, it
            // is returned with whatever values its constructor gives.
            ErbStRatenberechnungRenten erbStRatenberechnungRenten = new ErbStRatenberechnungRenten();

            //Rentenfall (Abschnitt D)
            if (erbStKapitalwert.PKapitalwertDerRenteSw > 0 && //Es liegt eine Rentenbesteuerung vor
                erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw > 0 && //Die Rentenbesteuerung ist vorteilhafter als die Sofortbesteuerung
                erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw <= erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw &&
                erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw >= 0)
            {
                // Rentenfall applies when the acquisition without the Kapitalwert is not negative.
                // Every instalment is the annual rent value times this person's share of the tax
                // in the acquisition, floored to a whole amount. Example: 12345 × 0.15 = 1851.75,
                // floored to 1851, which is also used for all further instalments.
                erbStRatenberechnungRenten.WertDerErstenRateSw = erbStKapitalwert.PJahreswertDerRenteSw * erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb;
                erbStRatenberechnungRenten.WertDerErstenRateSw = Math.Floor(erbStRatenberechnungRenten.WertDerErstenRateSw);
                erbStRatenberechnungRenten.WertDerWeiterenRatenSw = erbStRatenberechnungRenten.WertDerErstenRateSw;
            }
            //Nachversteuerung (Abschnitt E)
            if (erbStKapitalwert.PKapitalwertDerRenteSw > 0 && //Es liegt eine Rentenbesteuerung vor
                erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw > 0 && //Die Rentenbesteuerung ist vorteilhafter als die Sofortbesteuerung
                erbStErbStNachKapitalwert.SteuerAufDenKapitalwertSw <= erbStErbStNachKapitalwert.ErbStBeiVollstaendigerSofortbesteuerungSw &&
                erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw < 0)
            {
                // Nachversteuerung applies when the acquisition without the Kapitalwert is
                // negative. The negative remainder is first absorbed by annual rent values, and
                // the number of years this takes becomes the due year of the first instalment,
                // counted up from zero.
                erbStRatenberechnungRenten.FaelligkeitDerErstenRate = 0;
                // Each pass adds one annual rent value and counts one year, until the running
                // value is no longer below zero; an exact zero ends the loop. The running value
                // is written back into erbStErbStNachKapitalwert, so the caller's object holds the
                // positive remainder afterwards. Example: −25000 with an annual value of 10000
                // gives −15000, −5000, then 5000 after three passes, so FaelligkeitDerErstenRate
                // is 3.
                while (erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw < 0)
                {
                    erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw = erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw + erbStKapitalwert.PJahreswertDerRenteSw;
                    erbStRatenberechnungRenten.FaelligkeitDerErstenRate++;
                }

                if (erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw == 0)
                {
                    erbStRatenberechnungRenten.WertDerErstenRateSw = erbStKapitalwert.PJahreswertDerRenteSw * erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb;
                    erbStRatenberechnungRenten.WertDerErstenRateSw = Math.Round(erbStRatenberechnungRenten.WertDerErstenRateSw, 0, MidpointRounding.AwayFromZero);
                    erbStRatenberechnungRenten.FaelligkeitDerWeiterenRaten = erbStRatenberechnungRenten.FaelligkeitDerErstenRate + 1;
                    erbStRatenberechnungRenten.WertDerWeiterenRatenSw = erbStRatenberechnungRenten.WertDerErstenRateSw;
                }
                // The first instalment covers only what is left of the last annual value after
                // absorbing the negative remainder. Further instalments use the full annual value
                // and fall due one year later. Continuing the example with a share of 0.2: the
                // first instalment is 5000 × 0.2 = 1000 in year 3, and further instalments are
                // 10000 × 0.2 = 2000 from year 4.
                if (erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw > 0)
                {
                    erbStRatenberechnungRenten.WertDerErstenRateSw = erbStErbStNachKapitalwert.ErwerbOhneKapitalwertUndFb1617Sw * erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb;
                    // Rounds to a whole amount with halves away from zero, so 1000.5 becomes 1001.
                    erbStRatenberechnungRenten.WertDerErstenRateSw = Math.Round(erbStRatenberechnungRenten.WertDerErstenRateSw, 0, MidpointRounding.AwayFromZero);
                    erbStRatenberechnungRenten.WertDerWeiterenRatenSw = erbStKapitalwert.PJahreswertDerRenteSw * erbStAnteilErbStAmErwerb.AnteilDerErbStAmErwerb;
                    // Here halves go to the nearest even whole amount, so 2000.5 becomes 2000 and
                    // 2001.5 becomes 2002.
                    erbStRatenberechnungRenten.WertDerWeiterenRatenSw = Math.Round(erbStRatenberechnungRenten.WertDerWeiterenRatenSw, 0, MidpointRounding.ToEven);
                    erbStRatenberechnungRenten.FaelligkeitDerWeiterenRaten = erbStRatenberechnungRenten.FaelligkeitDerErstenRate + 1;
                }
            }
            return erbStRatenberechnungRenten;
        }

        /// <summary>
        /// Berechne ErbStNach23
        /// </summary>
        /// <param name="erbStNachAuslErbSt"></param>
        /// <param name="erbStNachKapitalwert"></param>
        /// <param name="erbStNachMindestbetrag"></param>
        /// <param name="erbStNachHoechstbetrag"></param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStErbStNachSteuer23 BerechneErbStNachSteuer23(ErbStErbStNachAuslErbSt erbStNachAuslErbSt, ErbStErbStNachKapitalwert erbStNachKapitalwert, ErbStErbStNachMindestbetrag erbStNachMindestbetrag, ErbStErbStNachHoechstbetrag erbStNachHoechstbetrag)
        {
            // All four objects are checked with Guard.ArgumentNotNull, because each one is read
            // unconditionally below.
            Guard.ArgumentNotNull(erbStNachAuslErbSt, nameof(erbStNachAuslErbSt));
            Guard.ArgumentNotNull(erbStNachKapitalwert, nameof(erbStNachKapitalwert));
            Guard.ArgumentNotNull(erbStNachMindestbetrag, nameof(erbStNachMindestbetrag));
            Guard.ArgumentNotNull(erbStNachHoechstbetrag, nameof(erbStNachHoechstbetrag));

            ErbStErbStNachSteuer23 erbStErbStNachSteuer23 = new ErbStErbStNachSteuer23();

            //A.Grundfall
            erbStErbStNachSteuer23.PFestzusetzendeErbStNach23Sw = erbStNachAuslErbSt.PErbStNachAuslErbStSw - erbStNachKapitalwert.SteuerAufDenKapitalwertSw;

            // 3. Berücksichtigung des Mindestansatzes
            if (erbStNachMindestbetrag.IsMindestbetragAnzusetzen)
            {
                // When the minimum applies, its tax replaces the foreign-tax-based base value
                // outright. The tax on the Kapitalwert is still subtracted from it.
                erbStErbStNachSteuer23.PFestzusetzendeErbStNach23Sw = erbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw - erbStNachKapitalwert.SteuerAufDenKapitalwertSw;
            }

            // 4. Berücksichtigung des Höchstbetrags
            if (erbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen)
            {
                // The maximum is checked after the minimum, so when both flags are set the maximum
                // wins because it is written last. Example: minimum tax 30000, maximum tax 28000
                // and Kapitalwert tax 5000 give 28000 − 5000 = 23000.
                erbStErbStNachSteuer23.PFestzusetzendeErbStNach23Sw = erbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw - erbStNachKapitalwert.SteuerAufDenKapitalwertSw;
            }

            // 5. Sonderfall Restwert des Kapitalwerts
            if (erbStErbStNachSteuer23.PFestzusetzendeErbStNach23Sw < 0)
            {
                // A Kapitalwert tax larger than the chosen tax would leave a negative amount, so
                // it is set to zero. Example: 20000 − 25000 = −5000 becomes 0.
                erbStErbStNachSteuer23.PFestzusetzendeErbStNach23Sw = 0;
            }

            // The flag is set on every call, whatever the amounts. Any object returned by this
            // method therefore makes BerechneErbStFinal take PFestzusetzendeErbStNach23Sw.
            erbStErbStNachSteuer23.IsRentenbesteuerungAnzusetzten = true;

            return erbStErbStNachSteuer23;
        }

        /// <summary>
        /// Berechung der ErbStFinal
        /// </summary>
        /// <param name="erbStNachZuErlassenderSteuer"></param>
        /// <param name="erbStNachHoechstbetrag"> Objekt von ErbStErbStNachHoechstbetrag</param>
        /// <param name="erbStNachMindestbetrag"> Objekt von ErbStErbStNachMindestbetrag</param>
        /// <param name="erbStNachSteuer23"> Objekt von ErbStErbStNachSteuer23</param>
        /// <returns></returns>
        public decimal BerechneErbStFinal(decimal erbStNachZuErlassenderSteuer, ErbStErbStNachHoechstbetrag erbStNachHoechstbetrag, ErbStErbStNachMindestbetrag erbStNachMindestbetrag, ErbStErbStNachSteuer23 erbStNachSteuer23)
        {
            // The decimal argument needs no check. The three objects are checked with
            // Guard.ArgumentNotNull because their flags are read below.
            Guard.ArgumentNotNull(erbStNachHoechstbetrag, nameof(erbStNachHoechstbetrag));
            Guard.ArgumentNotNull(erbStNachMindestbetrag, nameof(erbStNachMindestbetrag));
            Guard.ArgumentNotNull(erbStNachSteuer23, nameof(erbStNachSteuer23));

            decimal erbStFinal;
            erbStFinal = 0;

            // Starts from the tax after remission, then lets each applicable stage overwrite it in
            // a fixed order: minimum, maximum, Rentenbesteuerung. The last stage that applies
            // wins, so with all flags set the value comes from erbStNachSteuer23. Reordering these
            // blocks would change that precedence.
            erbStFinal = erbStNachZuErlassenderSteuer;
            if (erbStNachMindestbetrag.IsMindestbetragAnzusetzen)
            {
                erbStFinal = erbStNachMindestbetrag.PFestzusetzendeErbStNachMindestansatzSw;
            }
            if (erbStNachHoechstbetrag.IstDerHoechstbetragAnzusetzen)
            {
                erbStFinal = erbStNachHoechstbetrag.PFestzusetzendeErbStNachHoechstbetragSw;
            }

            // When BerechneErbStNachSteuer23 was given the same minimum and maximum objects, its
            // value already reflects them. Overwriting here therefore keeps their effect, less the
            // tax on the Kapitalwert.
            if (erbStNachSteuer23.IsRentenbesteuerungAnzusetzten)
            {
                erbStFinal = erbStNachSteuer23.PFestzusetzendeErbStNach23Sw;
            }

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStFinalToHash(erbStFinal);

            return erbStFinal;
        }

        /// <summary>
        /// Anteil des beg13aVerm (AB34a16b19a) am gesamten begünstigten Vermoegen nach (§ 28a ErbStG)
        /// </summary>
        /// <param name="beg13aVerm"> Anteil des begünstigten Vermögens, welches unter § 13a ErbStG fällt</param>
        /// <param name="beschraenkteSchuldenBeg13aVermAusErbfall">  Beschränkte Schulden, wenn im Erbfall auf ganz oder teilweise auf einen inländischen, EU- oder EWR-Betrieb der
        ///	Land- und Forstwirtschaft, ein Anteil an Kapitalgesellschaftsanteilen bzw. ein Anteil an Betriebsvermögen vom Erblasser zurückgeführt werden kann.</param>
        /// <param name="beschraenkteSchuldenBeg13aVermAusVerfuegung"> Beschränkte Schulden, wenn im Rahmen einer Verfügung ganz oder teilweise auf einen inländischen, EU- oder EWR-Betrieb der
        ///	Land- und Forstwirtschaft, ein Anteil an Kapitalgesellschaftsanteilen bzw. ein Anteil an Betriebsvermögen zurückgeführt werden.</param>
        public decimal BerechnungBeg13aVermNetto28aErbStG(decimal beg13aVerm, decimal beschraenkteSchuldenBeg13aVermAusErbfall, decimal beschraenkteSchuldenBeg13aVermAusVerfuegung)
        {
            // There is no lower bound: debts larger than the assets give a negative net value,
            // which is passed on and returned as is. Example: 500000 − 120000 − 30000 = 350000.
            decimal beg13aVermNetto = beg13aVerm - beschraenkteSchuldenBeg13aVermAusErbfall - beschraenkteSchuldenBeg13aVermAusVerfuegung;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStBeg13aVermNettowertToHash(beg13aVermNetto);

            return beg13aVermNetto;
        }
        /// <summary>
        /// BerechnungVermoegensanfall Bestimmung des Vermögensanfall einer Person
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(isAntrag13c))]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(pVmNiBegSonstigeSchuldSw))]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStVermoegensanfall BerechnungVermoegensanfall
            (int erbquoteZaehler,
           int erbquoteNenner,
           Basis.Definitions.Steuerklasse steuerklasse,
           Basis.Definitions.BeziehungZuAnkerperson beziehungZuAnkerperson,
           decimal pAbzugsbetragDerSchulden13aAusErbfallSw,
           decimal pSchuldBeg13dSummeRwSw,
           decimal pVzgdSatVmSonstigeErwerbeAusVerfuegungenSw,
           decimal pVzgdSatVmSchuldNiBegSummeSw,
           decimal pSatNiBegSonstigeSchuldSw,
           decimal pVzgdNiBegSonstigeSchuldSw,
           decimal pVmNiBegSonstigeSchuldSw,
           decimal gesamtwertNiBegSchuldMitZuordnungSw,
           decimal pAbzugsbetragDerSchulden13aAusVerfuegungenSw,
           decimal pAbzugsbetragDerSchulden13dAusVerfuegungenSw,
           decimal pVerschonungsabschlag13aSw,
           decimal pVerschonungsabschlag13cSw,
           decimal pAbzugsbetragNach13aAnsatzSw,
           decimal summeVorwegabschlaegeRwUndVerfueg,
           decimal pVerschonungabschlag13dSw,
           decimal pFreibetrag13Abs1Nr1aSw,
           decimal pFreibetrag13Abs1Nr1bSw,
           decimal pFreibetrag13Abs1Nr1cSw,
           decimal pSonstigeFreibetraege13Ab1Nr2,
           decimal pSonstigeErwerbeSw,
           decimal pErwerbeAusAuflagenSw,
           decimal pBegAndVermaechtSw,
           decimal gesamtwertVermSw,
           decimal sachvermaechtGesamtSw,
           decimal schuldSachvermaechtGesamtSw,
           decimal pBeguenstigtesVermoegenNachAnwendung13aSw,
           decimal pVmLastenSw,
           bool isVerschonungsabschlag13cAnzusetzen,
           bool isAntrag13c,
           decimal begVerm13aNachAbzug13c)

        {
            // The result is filled step by step: the raw acquisition, the person's share of it,
            // the total after deductions and additions, the numerator, and finally the § 19a split
            // key.
            ErbStVermoegensanfall erbStVermoegensanfall = new ErbStVermoegensanfall();

            // When the § 13c relief is not to be applied, its amount is zeroed once here. Every
            // later use sees zero rather than the passed amount: the total, the numerator for a
            // zero total, and the values passed on for output.
            if (!isVerschonungsabschlag13cAnzusetzen)
            {
                pVerschonungsabschlag13cSw = 0;
            }

            //1. Ermittlung des Vermögensanfalls
            erbStVermoegensanfall.VermoegensanfallSw = gesamtwertVermSw - sachvermaechtGesamtSw + schuldSachvermaechtGesamtSw;
            // The person's share is taken only for a non-zero quota numerator; otherwise
            // PVermoegensanfallSw is not assigned here. The value is multiplied by the numerator,
            // divided by the denominator and floored to a whole amount. Example: 100000 with
            // quota 2/3 gives 200000 / 3 = 66666.66…, floored to 66666.
            if (erbquoteZaehler != 0)
            {
                erbStVermoegensanfall.PVermoegensanfallSw = Math.Floor(erbStVermoegensanfall.VermoegensanfallSw * erbquoteZaehler / erbquoteNenner);
            }

            //2. Vermoegensanfall gesamt
            decimal unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen = pVzgdSatVmSchuldNiBegSummeSw - pSatNiBegSonstigeSchuldSw - pVzgdNiBegSonstigeSchuldSw;
            // This holds the non-favoured debt sum, less the two other-debt amounts, plus
            // pVmLastenSw. It is subtracted as one block in both formulas below and is also passed
            // on for output.
            unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen += pVmLastenSw;

            // Both branches build the same total except for the exemptions. For a Steuerklasse III
            // heir, pFreibetrag13Abs1Nr1aSw and pFreibetrag13Abs1Nr1bSw are not subtracted, while
            // pFreibetrag13Abs1Nr1cSw is subtracted in both. A change to any shared term has to be
            // made in both branches.
            if (steuerklasse == Basis.Definitions.Steuerklasse.III && beziehungZuAnkerperson == Basis.Definitions.BeziehungZuAnkerperson.Sonstige)
            {
                erbStVermoegensanfall.PVermoegensanfallGesamtSw = erbStVermoegensanfall.PVermoegensanfallSw -
                                                                  pAbzugsbetragDerSchulden13aAusErbfallSw -
                                                                  pSchuldBeg13dSummeRwSw +
                                                                  pVzgdSatVmSonstigeErwerbeAusVerfuegungenSw -
                                                                  (unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen) -
                                                                  pAbzugsbetragDerSchulden13aAusVerfuegungenSw -
                                                                  pAbzugsbetragDerSchulden13dAusVerfuegungenSw -
                                                                  pVerschonungsabschlag13aSw -
                                                                  pVerschonungsabschlag13cSw -
                                                                  pAbzugsbetragNach13aAnsatzSw -
                                                                  summeVorwegabschlaegeRwUndVerfueg -
                                                                  pVerschonungabschlag13dSw -
                                                                  pFreibetrag13Abs1Nr1cSw -
                                                                  pSonstigeFreibetraege13Ab1Nr2 + pSonstigeErwerbeSw -
                                                                  gesamtwertNiBegSchuldMitZuordnungSw;
                // In both branches, acquisitions from conditions and favoured other legacies are
                // added after the main formula.
                erbStVermoegensanfall.PVermoegensanfallGesamtSw =
                   erbStVermoegensanfall.PVermoegensanfallGesamtSw +
                   pErwerbeAusAuflagenSw +
                   pBegAndVermaechtSw;
            }
            else
            {
                erbStVermoegensanfall.PVermoegensanfallGesamtSw = erbStVermoegensanfall.PVermoegensanfallSw -
                                                                  pAbzugsbetragDerSchulden13aAusErbfallSw -
                                                                  pSchuldBeg13dSummeRwSw +
                                                                  pVzgdSatVmSonstigeErwerbeAusVerfuegungenSw -
                                                                  (unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen) -
                                                                  pAbzugsbetragDerSchulden13aAusVerfuegungenSw -
                                                                  pAbzugsbetragDerSchulden13dAusVerfuegungenSw -
                                                                  pVerschonungsabschlag13aSw -
                                                                  pVerschonungsabschlag13cSw -
                                                                  pAbzugsbetragNach13aAnsatzSw -
                                                                  summeVorwegabschlaegeRwUndVerfueg -
                                                                  pVerschonungabschlag13dSw - pFreibetrag13Abs1Nr1aSw - pFreibetrag13Abs1Nr1bSw - pFreibetrag13Abs1Nr1cSw - pSonstigeFreibetraege13Ab1Nr2 + pSonstigeErwerbeSw -
                                                                  gesamtwertNiBegSchuldMitZuordnungSw;
                erbStVermoegensanfall.PVermoegensanfallGesamtSw =
                    erbStVermoegensanfall.PVermoegensanfallGesamtSw +
                    pErwerbeAusAuflagenSw +
                    pBegAndVermaechtSw;
            }

            // A negative total is set to zero. Afterwards the total is never negative, so the
            // tests below only tell zero from positive.
            if (erbStVermoegensanfall.PVermoegensanfallGesamtSw < 0)
            {
                erbStVermoegensanfall.PVermoegensanfallGesamtSw = 0;
            }

            // For a positive total, the numerator of the split key is derived from the favoured §
            // 13a assets. For a zero total a numerator is still computed below, but the key ends
            // up zero.
            if (erbStVermoegensanfall.PVermoegensanfallGesamtSw != 0)
            {

                // Without § 13c relief, the numerator is the favoured assets after § 13a less the
                // advance deductions, both § 13a debt amounts, the § 13a relief and the deduction
                // amount. With § 13c relief, the precomputed begVerm13aNachAbzug13c is used
                // directly.
                if (!isVerschonungsabschlag13cAnzusetzen)
                {
                    erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel = pBeguenstigtesVermoegenNachAnwendung13aSw - summeVorwegabschlaegeRwUndVerfueg -
                                                                             pAbzugsbetragDerSchulden13aAusVerfuegungenSw -
                                                                             pAbzugsbetragDerSchulden13aAusErbfallSw -
                                                                             pVerschonungsabschlag13aSw -
                                                                             pAbzugsbetragNach13aAnsatzSw;
                }
                else
                {
                    erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel = begVerm13aNachAbzug13c;
                }
                // A positive ErbStInput.Vermoeg13a replaces the numerator just chosen; null counts
                // as zero. With § 13c relief, the numerator starts from Vermoeg13a and subtracts
                // both § 13a debt amounts and the § 13c relief. Without it, the numerator starts
                // from the favoured assets after § 13a and subtracts both debt amounts and the
                // deduction amount, but not the advance deductions or the § 13a relief.
                if ((ErbStInput.Vermoeg13a ?? 0) > 0)
                {
                    if (isVerschonungsabschlag13cAnzusetzen)
                    {
                        erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel = (ErbStInput.Vermoeg13a ?? 0)
                                                                                 - pAbzugsbetragDerSchulden13aAusVerfuegungenSw
                                                                                 - pAbzugsbetragDerSchulden13aAusErbfallSw
                                                                                 - pVerschonungsabschlag13cSw;

                    }
                    else
                    {
                        erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel = pBeguenstigtesVermoegenNachAnwendung13aSw
                                                                                 - pAbzugsbetragDerSchulden13aAusVerfuegungenSw
                                                                                 - pAbzugsbetragDerSchulden13aAusErbfallSw
                                                                                 - pAbzugsbetragNach13aAnsatzSw;
                    }
                }
            }
            else
            {
                // With a zero total, the numerator subtracts both the § 13c and § 13a reliefs
                // together. pVerschonungsabschlag13cSw is already zero here when the § 13c relief
                // does not apply.
                erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel = pBeguenstigtesVermoegenNachAnwendung13aSw - pAbzugsbetragDerSchulden13aAusVerfuegungenSw -
                                                                         pAbzugsbetragDerSchulden13aAusErbfallSw - pVerschonungsabschlag13cSw -
                                                                         pVerschonungsabschlag13aSw - pAbzugsbetragNach13aAnsatzSw;
                erbStVermoegensanfall.Aufteilungsschluessel19a = 0;
            }

            //4. Berechung Aufteilungsschluessel
            if (erbStVermoegensanfall.PVermoegensanfallGesamtSw > 0)
            {
                // The key is numerator over total, rounded up to four decimal places by scaling
                // with 10000, taking the ceiling and scaling back. Example: 120000 / 280000 =
                // 0.428571… → 4285.71… → 4286 → 0.4286. No upper bound of 1 is applied. A negative
                // numerator gives a negative key rounded toward zero, for example −0.12345 →
                // −0.1234.
                erbStVermoegensanfall.Aufteilungsschluessel19a = erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel / erbStVermoegensanfall.PVermoegensanfallGesamtSw;

                erbStVermoegensanfall.Aufteilungsschluessel19a =
                    (Math.Ceiling(erbStVermoegensanfall.Aufteilungsschluessel19a * 10000)) / 10000;
            }
            else
            {
                erbStVermoegensanfall.Aufteilungsschluessel19a = 0;
            }
            if (erbStVermoegensanfall.PVermoegensanfallGesamtSw > 0)
            {
                erbStVermoegensanfall.Aufteilungsschluessel19a =
                    erbStVermoegensanfall.ZaehlerFuerAufteilungsschluessel /
                    erbStVermoegensanfall.PVermoegensanfallGesamtSw;
                erbStVermoegensanfall.Aufteilungsschluessel19a =
                    (Math.Ceiling(erbStVermoegensanfall.Aufteilungsschluessel19a * 10000)) / 10000;
            }
            else
            {
                erbStVermoegensanfall.Aufteilungsschluessel19a = 0;
            }

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVermoegensanfallToHash(erbStVermoegensanfall, gesamtwertVermSw, sachvermaechtGesamtSw, schuldSachvermaechtGesamtSw, erbquoteZaehler, erbquoteNenner, pAbzugsbetragDerSchulden13aAusErbfallSw,
                pSchuldBeg13dSummeRwSw, pVzgdSatVmSonstigeErwerbeAusVerfuegungenSw, unbeschraenktAbziehbareSchuldenAusDirektenVerfuegungen, pAbzugsbetragDerSchulden13aAusVerfuegungenSw, pAbzugsbetragDerSchulden13dAusVerfuegungenSw, pVerschonungsabschlag13aSw,
                pVerschonungsabschlag13cSw, pAbzugsbetragNach13aAnsatzSw, summeVorwegabschlaegeRwUndVerfueg, pVerschonungabschlag13dSw, pFreibetrag13Abs1Nr1aSw, pFreibetrag13Abs1Nr1bSw, pFreibetrag13Abs1Nr1cSw,
                pSonstigeFreibetraege13Ab1Nr2, pSonstigeErwerbeSw, gesamtwertNiBegSchuldMitZuordnungSw, pErwerbeAusAuflagenSw, pBegAndVermaechtSw);

            return erbStVermoegensanfall;
        }

        /// <summary>
        /// Berechnung der Aufteilung der tariflichen Erbschaftsteuer gemäß § 28a ErbStG
        /// </summary>
        /// <param name="erbStNachHaerteausgleich">Die tarifliche Erbschaftsteuer nach Härteausgleich</param>
        /// <param name="aufteilungschluessel19a"> Aufteilungsschlüssel nach 19a</param>
        /// <param name="vermoegensanfall28a">  Begünstigter Vermögensanfall eines Erwerbers</param>
        /// <param name="anrechenbareAuslErbStAufDasBeg13aVerm"> Anrechenbare ausl. ErbSt auf das im Sinne des § 28a ErbStG begünstigte Vermögen.</param>
        /// <param name="steuer27AufDasBeg13aVerm"> Festzusetzende Steuer nach § 27 ErbStG auf das im Sinne des § 28a ErbStG begünstigte Vermögen</param>
        /// <param name="entlastungsbetrag19a"> Entlastungsbetrag nach § 19a ErbStG (Tarifbegrenzung nach 19a)</param>
        /// <param name="aufVorerwerbeEntfallendeSteuer"> Die auf Vorerwerbe entfallende Steuer</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(vermoegensanfall28a))]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStAufteilungDerTariflichenErbSt28a BerechnungDerAufteilungDerTariflichenErbSt28a(
            decimal erbStNachHaerteausgleich,
            decimal aufteilungschluessel19a,
            decimal vermoegensanfall28a,
            decimal anrechenbareAuslErbStAufDasBeg13aVerm,
            decimal steuer27AufDasBeg13aVerm,
            decimal entlastungsbetrag19a,
            decimal aufVorerwerbeEntfallendeSteuer)
        {

            ErbStAufteilungDerTariflichenErbSt28a aufteilungDerTariflichenErbSt28A = new ErbStAufteilungDerTariflichenErbSt28a();

            // The tariff tax less the tax on prior acquisitions is multiplied by the § 19a split
            // key and rounded up to a whole amount. Example: (45000 − 3766) × 0.4286 = 41234 ×
            // 0.4286 = 17672.8924, rounded up to 17673.
            aufteilungDerTariflichenErbSt28A.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen = Math.Ceiling((erbStNachHaerteausgleich - aufVorerwerbeEntfallendeSteuer) * aufteilungschluessel19a);
            // The § 27 tax, the creditable foreign tax and the § 19a relief amount are subtracted
            // from that share. AufDasBeg13aVermEntfallendeSteuerVorAbzuegen keeps the value before
            // these deductions unchanged.
            aufteilungDerTariflichenErbSt28A.AufDasBeg13aVermEntfallendeSteuer = aufteilungDerTariflichenErbSt28A.AufDasBeg13aVermEntfallendeSteuerVorAbzuegen - steuer27AufDasBeg13aVerm - anrechenbareAuslErbStAufDasBeg13aVerm - entlastungsbetrag19a;
            // A result below zero becomes zero, for example 17673 − 12000 − 4000 − 3000 = −1327
            // becomes 0. The value before deductions is never clamped.
            if (aufteilungDerTariflichenErbSt28A.AufDasBeg13aVermEntfallendeSteuer < 0)
            {
                aufteilungDerTariflichenErbSt28A.AufDasBeg13aVermEntfallendeSteuer = 0;
            }

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStAufteilungDerTariflichenErbSt28a(aufteilungDerTariflichenErbSt28A, anrechenbareAuslErbStAufDasBeg13aVerm, steuer27AufDasBeg13aVerm);

            return aufteilungDerTariflichenErbSt28A;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermoegens zur LUF an InlBetrvermoegen (28a010)
        /// </summary>
        /// <param name="niBegFaehig13aInlLufKeinHaken13a">das ermittelte Vermögen mit Haken 13a unter Berücksichtigung der nicht begünstigten Schulden</param>
        /// <param name="WohnteilOhneVzgdSatSw"> Wohnteil:  Dieser Wohnteil kann in den Wert des begünstigten Vermögens einbezogen werden, soweit die Vorschriften des § 13 c ErbStG -Tausendsätze- dies zulassen (AB28a20A36).</param>
        /// <param name="inlLufVerwaltVermAb90OhneVzgdSatVmSw"> inl. LUF-Verwaltungsvermögen ab 90% ohne Berücksichtigung der Tausendsätze (28a016).</param>
        /// <param name="niBeg13aInlLufVerwaltVermBis20Sw"> Ermittlung des Anteils des gemeinen Werts des Verwaltungsvermögens, soweit dieses 20 Prozent des mit dem Haken gem. § 13a ErbStG ermittelten gemeinen Werts der inländischen land- und forstwirtschaftlichen Betriebe nicht übersteigt (28a024).</param>
        /// <param name="niBeg13aInlLufVerwaltVermGr20BisKleiner90Sw">Übergang des Anteils des gemeinen Werts des Verwaltungsvermögens, das die Grenze von 20 Prozent übersteigt, jedoch weniger als 90 Prozent umfasst (28a026).</param>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(WohnteilOhneVzgdSatSw))]
        public ErbStVerfuegbaresVermInlLuf28aRw BerechnungVerfuegbaresVermInlLuf28aRw(
            decimal niBegFaehig13aInlLufKeinHaken13a,
            decimal WohnteilOhneVzgdSatSw,
            decimal inlLufVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlLufVerwaltVermBis20Sw,
            decimal niBeg13aInlLufVerwaltVermGr20BisKleiner90Sw)
        {
            ErbStVerfuegbaresVermInlLuf28aRw erbStVerfuegbaresVermInlLuf28ARw = new ErbStVerfuegbaresVermInlLuf28aRw();
            // The eligible value is taken over unchanged from the value determined without the §
            // 13a mark.
            erbStVerfuegbaresVermInlLuf28ARw.NiBegFaehiges13aInlLufSw = niBegFaehig13aInlLufKeinHaken13a;
            // The non-favoured value adds the three administrative-asset bands: the portion from
            // 90 percent, the portion up to 20 percent, and the portion above 20 and below 90
            // percent. Example: 10000 + 4000 + 6000 = 20000. Nothing is clamped, so negative
            // inputs carry into the sum.
            erbStVerfuegbaresVermInlLuf28ARw.NiBeg13aInlLufSw = inlLufVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlLufVerwaltVermBis20Sw +
                                                                niBeg13aInlLufVerwaltVermGr20BisKleiner90Sw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlLuf28aRwToHash(erbStVerfuegbaresVermInlLuf28ARw);

            return erbStVerfuegbaresVermInlLuf28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermoegens zur LUF an EU, EWR - Ausland (28a011)
        /// </summary>
        /// <param name="niBegFaehig13aEuewrLufKeinHaken13aSw"> das ermittelte Vermögen mit Haken 13a unter Berücksichtigung der nicht begünstigten Schulden (28a038)</param>
        /// <param name="euewrLufVerwaltVermAb90OhneVzgdSatVmSw"> EU/EWR-LUF-Verwaltungsvermögen ab 90% ohne Berücksichtigung der Tausendsätze (28a028)</param>
        /// <param name="niBeg13aEuewrLufVerwaltVermBis20Sw">  Ermittlung des Anteils des gemeinen Werts des Verwaltungsvermögens, soweit dieses 20 Prozent des mit dem Haken gem. § 13a ErbStG ermittelten gemeinen Werts inkl. begünstigtem Dienstleistungsbetrieb des Gewerbebetriebs übersteigt (28a032).</param>
        /// <param name="niBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw"> Übergang des Anteils des gemeinen Werts des Verwaltungsvermögens, das die Grenze von 20 Prozent übersteigt, jedoch weniger als 90 Prozent umfasst (28a034).</param>
        /// <param name="begDBAEuewrLufOhneVzgdSatVmSw">begünstigtem Dienstleistungsbetrieb des Gewerbebetriebs im übrigen EU/EWR-Ausland (28016 - 28024)</param>

        public ErbStVerfuegbaresVermEuewrLuf28aRw
            BerechnungVerfuegbaresVermEuewrLuf28aRw(
            decimal niBegFaehig13aEuewrLufKeinHaken13aSw,
            decimal euewrLufVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aEuewrLufVerwaltVermBis20Sw,
            decimal niBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw,
            decimal begDBAEuewrLufOhneVzgdSatVmSw)

        {
            ErbStVerfuegbaresVermEuewrLuf28aRw erbStVerfuegbaresVermEuewrLuf28ARw = new ErbStVerfuegbaresVermEuewrLuf28aRw();

            // For EU/EWR agriculture and forestry, the eligible value adds
            // begDBAEuewrLufOhneVzgdSatVmSw to the value determined without the § 13a mark.
            erbStVerfuegbaresVermEuewrLuf28ARw.NiBegFaehiges13aEuewrLufSw =
                niBegFaehig13aEuewrLufKeinHaken13aSw + begDBAEuewrLufOhneVzgdSatVmSw;
            // The non-favoured value is built as in the domestic agriculture step, from the same
            // three administrative-asset bands.
            erbStVerfuegbaresVermEuewrLuf28ARw.NiBeg13aEuewrLufSw =
                euewrLufVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrLufVerwaltVermBis20Sw +
                niBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrLuf28aRwToHash(erbStVerfuegbaresVermEuewrLuf28ARw);

            return erbStVerfuegbaresVermEuewrLuf28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermögen  zur LUF an anderem Auslaendischen Belegenheitsstaat (28a012)
        /// </summary>
        /// <param name="auslLufOhneVzgdSatSw">  Ausl. LUF-Vermögen ohne Berücksichtigung der Tausendsätze =	28a030 + begDBAuslLufVermOhneVzgdSatVmSw </param>
        /// <param name="BegDBAAuslLufOhneVzgdSatSw"> Ausl. LUF-Vermögen ohne Berücksichtigung der Tausendsätze (28048) abzügl. 28030</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(BegDBAAuslLufOhneVzgdSatSw))]
        public ErbStVerfuegbaresVermAuslLuf28aRw BerechnungVerfuegbaresVermAuslLuf28aRw(
            decimal auslLufOhneVzgdSatSw,
            decimal BegDBAAuslLufOhneVzgdSatSw)

        {
            ErbStVerfuegbaresVermAuslLuf28aRw erbStVerfuegbaresVermAuslLuf28ARw = new ErbStVerfuegbaresVermAuslLuf28aRw();

            // For other foreign states, only the eligible value is set, as the plain sum of both
            // arguments. This method computes no non-favoured value.
            erbStVerfuegbaresVermAuslLuf28ARw.NiBegFaehiges13aAuslLufSw = auslLufOhneVzgdSatSw + BegDBAAuslLufOhneVzgdSatSw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslLuf28aRwToHash(erbStVerfuegbaresVermAuslLuf28ARw);

            return erbStVerfuegbaresVermAuslLuf28ARw;
        }


        /// <summary>
        /// Berechnung des verfuegbaren Vermoegens Abfindungsanspruch am inlaendischen LUF Betrieb am Besonderem Betriebsvermoegen (28034)
        /// </summary>
        /// <param name="niBegFaehig13aInlBetriebKeinHaken13a">der ermittelte Wert des Betriebsvermögens, ohne Anwendung des Abschlags nach § 13a Abs. 5 Satz 2 ErbStG, unter Berücksichtigung der nicht abzugsfähigen Schulden  28a062</param>
        /// <param name="abfindBetriebOhneVzgdSatSw">Wohnteil: Dieser Wohnteil kann in den Wert des begünstigten Vermögens einbezogen werden, soweit die Vorschriften des § 13 c ErbStG -Tausendsätze- dies zulassen (28050).</param>
        /// <param name="inlBetriebVerwaltVermAb90OhneVzgdSatVmSw">inl. nicht begünstigtes LUF-Verw-Vermögen ab 90% ohne Berücksichtigung der Tausendsätze</param>
        /// <param name="niBeg13aInlBetriebVerwaltVermBis20Sw"> Ermittlung des Anteils des gemeinen Werts des Verwaltungsvermögens, soweit dieses 20 Prozent des mit dem Haken gem. § 13a ErbStG ermittelten gemeinen Werts der inländischen Kapitalgesellschaftsanteile übersteigt (28044).</param>
        /// <param name="niBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw"> Übergang des Anteils des gemeinen Werts des Verwaltungsvermögens, das die Grenze von 20 Prozent übersteigt, jedoch weniger als 90 Prozent umfasst (28046</param>

        public ErbStVerfuegbaresVermInlBetrieb28aRw BerechnungVerfuegbaresVermInlBetrieb28aRw(
            decimal niBegFaehig13aInlBetriebKeinHaken13a,
            decimal abfindBetriebOhneVzgdSatSw,
            decimal inlBetriebVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlBetriebVerwaltVermBis20Sw,
            decimal niBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw)
        {
            ErbStVerfuegbaresVermInlBetrieb28aRw erbStVerfuegbaresVermInlBetrieb28ARw = new ErbStVerfuegbaresVermInlBetrieb28aRw();

            // Domestic business assets add the compensation claim abfindBetriebOhneVzgdSatSw to
            // the eligible value. The non-favoured value below again sums the three
            // administrative-asset bands.
            erbStVerfuegbaresVermInlBetrieb28ARw.NiBegFaehiges13aInlBetriebSw = niBegFaehig13aInlBetriebKeinHaken13a +
                                                                                abfindBetriebOhneVzgdSatSw;
            erbStVerfuegbaresVermInlBetrieb28ARw.NiBeg13aInlBetriebSw =
                inlBetriebVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlBetriebVerwaltVermBis20Sw +
                niBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlBetrieb28aRwToHash(erbStVerfuegbaresVermInlBetrieb28ARw);

            return erbStVerfuegbaresVermInlBetrieb28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermoegens an EU, EWR - Ausland (28a014)
        /// </summary>
        /// <param name="niBegFaehig13aEuewrBetriebKeinHaken13a"></param>
        /// <param name="euewrBetriebVerwaltVermAb90OhneVzgdSatVmSw"></param>
        /// <param name="niBeg13aEuewrBetriebVerwaltVermBis20Sw"></param>
        /// <param name="niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw"></param>
        /// <param name="begDBAEuewrBetriebSw"></param>
        /// <returns></returns>
        public ErbStVerfuegbaresVermEuewrBetrieb28aRw
            BerechnungVerfuegbaresVermEuewrBetrieb28aRw(decimal niBegFaehig13aEuewrBetriebKeinHaken13a,
            decimal euewrBetriebVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aEuewrBetriebVerwaltVermBis20Sw,
            decimal niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw,
            decimal begDBAEuewrBetriebSw)
        {
            ErbStVerfuegbaresVermEuewrBetrieb28aRw erbStVerfuegbaresVermEuewrBetrieb28ARw = new ErbStVerfuegbaresVermEuewrBetrieb28aRw();

            // Same structure as the EU/EWR agriculture step: the eligible value adds
            // begDBAEuewrBetriebSw, and the non-favoured value sums the three bands.
            erbStVerfuegbaresVermEuewrBetrieb28ARw.NiBegFaehiges13aEuewrBetriebSw =
                niBegFaehig13aEuewrBetriebKeinHaken13a + begDBAEuewrBetriebSw;
            erbStVerfuegbaresVermEuewrBetrieb28ARw.NiBeg13aEuewrBetriebSw =
                euewrBetriebVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrBetriebVerwaltVermBis20Sw +
                niBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrBetrieb28aRwToHash(erbStVerfuegbaresVermEuewrBetrieb28ARw);

            return erbStVerfuegbaresVermEuewrBetrieb28ARw;

        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermögen an anderem Auslaendischen Belegenheitsstaat (28a015)
        /// </summary>
        /// <param name="auslBetriebOhneVzgdSatSw">  Ausl. LUF-Vermögen ohne Berücksichtigung der Tausendsätze =	28a031 + begDBAAuslBetriebVermOhneVzgdSatVmSw</param>
        /// <param name="BegDBAAuslBetriebOhneVzgdSatSw"> Ausl. LUF-Vermögen ohne Berücksichtigung der Tausendsätze (28a051 abzügl. 28a031)</param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = nameof(BegDBAAuslBetriebOhneVzgdSatSw))]
        public ErbStVerfuegbaresVermAuslBetrieb28aRw
            BerechnungVerfuegbaresVermAuslBetrieb28aRw(decimal auslBetriebOhneVzgdSatSw,
            decimal BegDBAAuslBetriebOhneVzgdSatSw)

        {
            ErbStVerfuegbaresVermAuslBetrieb28aRw erbStVerfuegbaresVermAuslBetrieb28ARw = new ErbStVerfuegbaresVermAuslBetrieb28aRw();

            // As for agriculture in other foreign states, only the eligible value is set, as the
            // sum of both arguments.
            erbStVerfuegbaresVermAuslBetrieb28ARw.NiBegFaehiges13aAuslBetriebSw = auslBetriebOhneVzgdSatSw + BegDBAAuslBetriebOhneVzgdSatSw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslBetrieb28aRwToHash(erbStVerfuegbaresVermAuslBetrieb28ARw);

            return erbStVerfuegbaresVermAuslBetrieb28ARw;
        }


        /// <summary>
        /// Berechnung des verfuegbaren Vermögen an inländischen Grundbesitz (28a016)
        /// </summary>
        /// <param name="niBeg13aInlGrundOhneVzgdSatVmSw"></param>
        /// <returns></returns>
        public ErbStVerfuegbaresVermInlGrund28aRw BerechnungVerfuegbaresVermInlGrund28aRw(decimal niBeg13aInlGrundOhneVzgdSatVmSw)
        {
            ErbStVerfuegbaresVermInlGrund28aRw erbStVerfuegbaresVermInlGrund28ARw = new ErbStVerfuegbaresVermInlGrund28aRw();

            // Domestic real property has a single input, which is taken over unchanged as the
            // eligible value. No non-favoured value is set.
            erbStVerfuegbaresVermInlGrund28ARw.NiBegFaehiges13aInlGrundSw = niBeg13aInlGrundOhneVzgdSatVmSw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlGrund28aRwToHash(erbStVerfuegbaresVermInlGrund28ARw);

            return erbStVerfuegbaresVermInlGrund28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermögen an EU, EWR - Ausland (28a017)
        /// </summary>
        /// <param name="begDBAEuewrGrundSw"></param>
        /// <returns></returns>
        public ErbStVerfuegbaresVermEuewrGrund28aRw BerechnungVerfuegbaresVermEuewrGrund28aRw(decimal begDBAEuewrGrundSw)
        {
            ErbStVerfuegbaresVermEuewrGrund28aRw erbStVerfuegbaresVermEuewrGrund28ARw = new ErbStVerfuegbaresVermEuewrGrund28aRw();

            // The same amount fills both the eligible value and BegDBAEuewrGrundSw, so the two
            // fields always match on the returned object.
            erbStVerfuegbaresVermEuewrGrund28ARw.NiBegFaehiges13aEuewrGrundSw = begDBAEuewrGrundSw;
            erbStVerfuegbaresVermEuewrGrund28ARw.BegDBAEuewrGrundSw = begDBAEuewrGrundSw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrGrund28aRwToHash(erbStVerfuegbaresVermEuewrGrund28ARw);

            return erbStVerfuegbaresVermEuewrGrund28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermögen an anderen ausländischen grundstuecksveraenderungsstaat vermögen (28a0187a)
        /// </summary>
        /// <param name="auslGrundOhneVzgdSatSw">  Ausl. LUF-Vermögen ohne Berücksichtigung der Tausendsätze =	28a061 + begDBAEuewrGrundOhneVzgdSatVmSw</param>
        /// <param name="BegDBAAuslGrundOhneVzgdSatSw"> 18048 ohne 28a061</param>
        /// <returns></returns>
        public ErbStVerfuegbaresVermAuslGrund28aRw BerechnungVerfuegbaresVermAuslGrund28aRw(decimal auslGrundOhneVzgdSatSw, decimal BegDBAAuslGrundOhneVzgdSatSw)
        {
            ErbStVerfuegbaresVermAuslGrund28aRw erbStVerfuegbaresVermAuslGrund28ARw = new ErbStVerfuegbaresVermAuslGrund28aRw();

            // The eligible value is the sum of both arguments. No other field of the result is set
            // here.
            erbStVerfuegbaresVermAuslGrund28ARw.NiBegFaehiges13aAuslGrundSw = auslGrundOhneVzgdSatSw + BegDBAAuslGrundOhneVzgdSatSw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuslGrund28aRwToHash(erbStVerfuegbaresVermAuslGrund28ARw);

            return erbStVerfuegbaresVermAuslGrund28ARw;
        }


        /// <summary>
        /// Berechnung des verfuegbaren Vermögen öffentlichem baren Geldvermögen am Wertpapiervermögen (28a074)
        /// </summary>
        /// <param name="niBegFaehig13aInlNiNoAntBeteiligungKleiner25ProzSw"></param>
        /// <param name="abfindNiNoAntOhneVzgdSatSw">Abfindungsansprüche am Besonderem Betriebsvermoegen der inländischen Kapitalgesellschaften an denen eine Beteiligung von weniger als 25% besteht (28a080)</param>
        /// <param name="inlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw">inl. nicht begünstigtes LUF-Verw-Vermögen ab 90% ohne Berücksichtigung der Tausendsätze</param>
        /// <param name="niBeg13aInlNiNoAntVerwaltVermBis20Sw"> Ermittlung des Anteils des gemeinen Werts des Verwaltungsvermögens, soweit dieses 20 Prozent des mit dem Haken gem. § 13a ErbStG ermittelten gemeinen Werts der inländischen Kapitalgesellschaftsanteile übersteigt (28a070).</param>
        /// <param name="niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw"> Übergang des Anteils des gemeinen Werts des Verwaltungsvermögens, das die Grenze von 20 Prozent übersteigt, jedoch weniger als 90 Prozent umfasst (28a072).</param>

        public ErbStVerfuegbaresVermInlNiNoAnt28aRw BerechnungVerfuegbaresVermInlNiNoAnt28aRw(decimal niBegFaehig13aInlNiNoAntBeteiligungKleiner25ProzSw,
            decimal abfindNiNoAntOhneVzgdSatSw,
            decimal inlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aInlNiNoAntVerwaltVermBis20Sw,
            decimal niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw
            )
        {
            ErbStVerfuegbaresVermInlNiNoAnt28aRw erbStVerfuegbaresVermInlNiNoAnt28ARw = new ErbStVerfuegbaresVermInlNiNoAnt28aRw();

            // For shares, the eligible value adds the compensation claim
            // abfindNiNoAntOhneVzgdSatSw to the value for holdings below 25 percent. The
            // non-favoured value sums the three administrative-asset bands.
            erbStVerfuegbaresVermInlNiNoAnt28ARw.NiBegFaehige13aInlNiNoAntSw =
                niBegFaehig13aInlNiNoAntBeteiligungKleiner25ProzSw + abfindNiNoAntOhneVzgdSatSw;
            erbStVerfuegbaresVermInlNiNoAnt28ARw.NiBeg13aInlNiNoAntSw = inlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aInlNiNoAntVerwaltVermBis20Sw + niBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw;

            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermInlNiNoAnt28aRwToHash(erbStVerfuegbaresVermInlNiNoAnt28ARw);

            return erbStVerfuegbaresVermInlNiNoAnt28ARw;
        }

        /// <summary>
        /// Berechnung des verfuegbaren Vermögen öffentlichem baren Geldvermögen am Wertpapiervermögen- an EU, EWR - Ausland (28a076)
        /// </summary>
        /// <param name="niBegFaehig13aEuewrNiNoAntBeteiligungKleiner25Proz">das ermittelte Vermögen mit Haken 13a unter Berücksichtigung der nicht begünstigten Schulden (28a102)</param>
        /// <param name="euewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw"> EU/EWR-NiNoAntVerwaltVermAb90OhneVzgdSatVmSw (28a104)</param>
        /// <param name="niBeg13aEuewrNiNoAntVerwaltVermBis20Sw"> Ermittlung des Anteils des gemeinen Werts des Verwaltungsvermögens, soweit dieses 20 Prozent des mit dem Haken gem. § 13a ErbStG ermittelten gemeinen Werts inkl. begünstigtem Dienstleistungsbetrieb des Gewerbebetriebs übersteigt (28a108).</param>
        /// <param name="niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw"> Übergang des Anteils des gemeinen Werts des Verwaltungsvermögens, das die Grenze von 20 Prozent übersteigt, jedoch weniger als 90 Prozent umfasst (28a110).</param>
        public ErbStVerfuegbaresVermEuewrNiNoAnt28aRw BerechnungVerfuegbaresVermEuewrNiNoAnt28aRw(
            decimal niBegFaehig13aEuewrNiNoAntBeteiligungKleiner25Proz,
            decimal euewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
            decimal niBeg13aEuewrNiNoAntVerwaltVermBis20Sw, decimal niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw)
        {
            ErbStVerfuegbaresVermEuewrNiNoAnt28aRw erbStVerfuegbaresVermEuewrNiNoAnt28ARw = new ErbStVerfuegbaresVermEuewrNiNoAnt28aRw();

            // Unlike the domestic share step, no compensation claim is added: the eligible value
            // is the holding value passed in, and the non-favoured value again sums the three
            // bands.
            erbStVerfuegbaresVermEuewrNiNoAnt28ARw.NiBegFaehige13aEuewrNiNoAntSw = niBegFaehig13aEuewrNiNoAntBeteiligungKleiner25Proz;
            erbStVerfuegbaresVermEuewrNiNoAnt28ARw.NiBeg13aEuewrNiNoAntSw = euewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw + niBeg13aEuewrNiNoAntVerwaltVermBis20Sw + niBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw;


            // Dienen der Ausgabe bei Selbstberechnung
            BerechneteWerteErbSt.AddErbStVerfuegbaresVermEuewrNiNoAnt28aRwToHash(erbStVerfuegbaresVermEuewrNiNoAnt28ARw);

            return erbStVerfuegbaresVermEuewrNiNoAnt28ARw;
        }
        #endregion
    }
}
