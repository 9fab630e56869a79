/*
 * Turns the results of the business-asset relief and debt steps into entries of one shared
 * key-value table, always through AddToHash. Each method takes one result object or a decimal,
 * rejects a null object through Guard.ArgumentNotNull, and writes numeric values under fixed keys
 * together with TXT_ERBST_ keys whose values are $$ERBST_ text references. Most methods gate their
 * output on one amount being above zero, so a zero result leaves no entry in the table. All
 * methods write into the same table, BerechneteWerteHash, and one method reads it before adding a
 * hint key, which makes the order of the two Bis20 debt calls matter.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public partial class BerechneteWerteErbSt : IBerechneteWerteErbSt
    {
        /// <summary>
        /// Writes the four Sw values of the result object and one of two hint keys. The value
        /// checked below gates all of it, and optionAuf100Prozent only decides which hint key is
        /// used.
        /// </summary>
        public void AddBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg");
            
            // When this value is 0 or negative, none of the four values and no hint key is added,
            // whatever the other three properties hold.
            if (erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw > 0)
            {
                AddToHash("PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);

                // false writes the TXT_ERBST_BEG13A… key and true the TXT_ERBST_NIBEG13A… key;
                // both carry the same $$ERBST_ value, so only the key tells the two cases apart.
                if (!optionAuf100Prozent)
                    AddToHash("TXT_ERBST_BEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg");
                else
                    AddToHash("TXT_ERBST_NIBEG13AEUEWRNINOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg");
            }
        }

        /// <summary>
        /// Has no option parameter, so there is only one hint key; when the combined value is above
        /// zero, that key is always written together with the four values, and otherwise nothing is
        /// written.
        /// </summary>
        public void AddBeg13aInlNoAntVerwaltVermBis20VerfuegToHash(ErbStBeg13aInlNoAntVerwaltVermBis20Verfueg erbStBeg13aInlNoAntVerwaltVermBis20Verfueg)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlNoAntVerwaltVermBis20Verfueg, "erbStBeg13aInlNoAntVerwaltVermBis20Verfueg");

            if (erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw > 0)
            {
                AddToHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aInlNoAntVerwaltVermBis20Verfueg");
                AddToHash("PSatBeg13aInlNoAntVerwaltVermBis20Sw", erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PSatBeg13aInlNoAntVerwaltVermBis20Sw);
                AddToHash("PVzgdBeg13aInlNoAntVerwaltVermBis20Sw", erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aInlNoAntVerwaltVermBis20Sw);
                AddToHash("PVmBeg13aInlNoAntVerwaltVermBis20Sw", erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVmBeg13aInlNoAntVerwaltVermBis20Sw);
                AddToHash("PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw", erbStBeg13aInlNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermBis20Sw);
            }
        }

        /// <summary>
        /// Same structure as AddBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90VerfuegToHash: the
        /// combined value gates all output, and optionAuf100Prozent picks between the BEG13A and
        /// NIBEG13A hint keys.
        /// </summary>
        public void AddBeg13aInlNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg");
           
            if (erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw > 0)
            {
                AddToHash("PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw);

                if (!optionAuf100Prozent)
                    AddToHash("TXT_ERBST_BEG13AINLNOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg");
                else
                    AddToHash("TXT_ERBST_NIBEG13AINLNOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aInlNoAntVerwaltVermGr20BisKleiner90Verfueg");
            }
        }

        /// <summary>
        /// Same pattern as AddBeg13aInlNoAntVerwaltVermBis20VerfuegToHash: with a combined value
        /// above zero, one fixed hint key and the four values are written; otherwise the table is
        /// left unchanged.
        /// </summary>
        public void AddBeg13aEuewrNoAntVerwaltVermBis20VerfuegToHash(ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg, "erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg");

            if (erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw > 0)
            {
                AddToHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMBIS20VERFUEG", "$$ERBST_Beg13aEuewrNoAntVerwaltVermBis20Verfueg");
                AddToHash("PSatBeg13aEuewrNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PSatBeg13aEuewrNoAntVerwaltVermBis20Sw);
                AddToHash("PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw);
                AddToHash("PVmBeg13aEuewrNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVmBeg13aEuewrNoAntVerwaltVermBis20Sw);
                AddToHash("PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw", erbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw);
            }
        }

        /// <summary>
        /// Same gating and key choice as the other Gr20BisKleiner90 methods: nothing is written
        /// unless the combined value is above zero, and optionAuf100Prozent selects the BEG13A or
        /// NIBEG13A key.
        /// </summary>
        public void AddBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90VerfuegToHash(ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg, "erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg");

            if (erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw > 0)
            {
                AddToHash("PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw);
                AddToHash("PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw", erbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg.PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw);

                if (!optionAuf100Prozent)
                    AddToHash("TXT_ERBST_BEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg");
                else
                    AddToHash("TXT_ERBST_NIBEG13AEUEWRNOANTVERWALTVERMGR20BISKLEINER90VERFUEG", "$$ERBST_Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg");
            }
        }

        /// <summary>
        /// The attribute silences the naming rule that the underscores in the method name would
        /// trigger.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public void AddHinweis_Keine_13a_Berechnung_GroesserGleich_26Mio()
        {
            // Only the hint key is added, with no amount, so the caller alone decides when this
            // case applies.
            AddToHash("TXT_ERBST_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_26MIO", "$$ERBST_Hinweis_keine_13a_Berechnung_GroesserGleich_26Mio");
        }

        [SuppressMessage("Microsoft.Naming", "CA1707:IdentifiersShouldNotContainUnderscores")]
        public void AddHinweis_Keine_13a_Berechnung_GroesserGleich_90Mio()
        {
            // Same as the 26Mio method, with its own key; neither method checks any value itself.
            AddToHash("TXT_ERBST_HINWEIS_KEINE_13A_BERECHNUNG_GROESSERGLEICH_90MIO", "$$ERBST_Hinweis_keine_13a_Berechnung_GroesserGleich_90Mio");
        }

        /// <summary>
        /// Writes the values of the deduction step and its hint keys. All three arguments are
        /// required even when no hint is added, because each is read in the conditions below.
        /// </summary>
        public void AddAbzugsbetrag13aToHash(ErbStAbzugsbetrag13a erbStAbzugsbetrag13a, ErbStVerschonungsabschlag13a erbStVerschonungsabschlag13a, ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStAbzugsbetrag13a, "erbStAbzugsbetrag13a");
            Guard.ArgumentNotNull(erbStVerschonungsabschlag13a, "erbStVerschonungsabschlag13a");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            // Written before any check, so this value is in the table even when the rest of the
            // method adds nothing.
            AddToHash("PBeguenstigtesVermoegenNachAnwendung13aSw", erbStAbzugsbetrag13a.PBeguenstigtesVermoegenNachAnwendung13aSw);

            // The section is entered when the relief basis is positive or when a Vermoeg13a entry
            // exists on the input, so a basis of 0 still shows the section as long as Vermoeg13a
            // is not null.
            if (erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw > 0 || erbStInput.Vermoeg13a != null)
            {
                // A second gate: without the relief flag on the erbStVerschonungsabschlag13a
                // object, none of the values or hints below are written.
                if (erbStVerschonungsabschlag13a.IsVerschonungsabschlag13aAnzusetzen)
                {
                    AddToHash("TXT_ERBST_ERMITTLUNGABZUGSBETRAG13A", "$$ERBST_ErmittlungAbzugsbetrag13a");
                    // && binds tighter than ||, so this reads (basis > 0 and quotient ≠ 1) or
                    // basis > 89750000 or (basis > 26000000 and no 13c application). Example:
                    // basis 30000000, quotient 1, IsAntrag13c false; the first two clauses fail,
                    // the third holds, and the hint is added. With IsAntrag13c true the same case
                    // adds nothing.
                    if (erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw > 0 && erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw != 1
                        || erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw > 89750000m // Fuer Vergleich 13c.Abs3
                        || erbStVerschonungsabschlag13a.PBeg13aVermoegenBMGSw > 26000000m
                            && !ErbStInput.IsAntrag13c) // Fuer Vergleich 13c.Abs2
                    {
                        AddToHash("TXT_ERBST_QUOTIENTSCHULDENABZUG13A", "$$ERBST_QuotientSchuldenabzug13a");
                    }

                    // These seven values are written whenever the relief flag is set, also when
                    // they are zero; only the hint keys below depend on the amounts.
                    AddToHash("AbzugsbetragNach13aLtGesetzSw", erbStAbzugsbetrag13a.PAbzugsbetrag13aLtGesetzSw);
                    AddToHash("PAbzugsbetragNach13aAnsatzSw", erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw);
                    AddToHash("PBMGFuerAbzugsbetragSw", erbStAbzugsbetrag13a.PBMGFuerAbzugsbetragSw);
                    AddToHash("PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw", erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragHaelfteSw);
                    AddToHash("PDenAbzugsbetrag13aUebersteigenderBetragSw", erbStAbzugsbetrag13a.PDenAbzugsbetrag13aUebersteigenderBetragSw);
                    AddToHash("PQuotientFuerDenSchuldenabzugSw", erbStAbzugsbetrag13a.PQuotientFuerDenSchuldenabzugSw);
                    // This denominator comes from the relief object, not from the deduction object
                    // like the values above it.
                    AddToHash("NennerFuerSchuldenquotient13a", erbStVerschonungsabschlag13a.NennerFuerSchuldenquotient13a);

                    // The hint is added only when a positive deduction was actually applied; an
                    // applied amount of 0 leaves the values above but no hint.
                    if (erbStAbzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw > 0)
                    {
                        AddToHash("TXT_ERBST_ABZUGSBETRAG13A", "$$ERBST_Abzugsbetrag13a");
                    }

                    // Depends only on the flag in the input, not on any computed amount.
                    if (erbStInput.IsPAbzugsbetrag13aInAnspruchGenommen)
                    {
                        AddToHash("TXT_ERBST_HINWEISABZUGSBETRAG", "$$ERBST_HinweisAbzugsbetrag");
                    }
                }
            }
        }

        /// <summary>
        /// Writes the sum as given; the caller computes it.
        /// </summary>
        public void AddSummeVerschonungsabschlag13aUndAbzugsbetrag13aToHash(decimal summeVerschonungsabschlag13aUndAbzugsbetrag13a)
        {
            AddToHash("SummeVerschonungsabschlag13aUndAbzugsbetrag13a", summeVerschonungsabschlag13aUndAbzugsbetrag13a);
        }

        /// <summary>
        /// The tax after remission is always written, while a hint entry is added only when the
        /// remitted amount is above zero.
        /// </summary>
        public void AddErbStNachZuErlassenderSteuer28aToHash(decimal erbStNachZuErlassenderSteuer28a, decimal zuErlassendeSteuer28a)
        {
            if (zuErlassendeSteuer28a > 0)
            {
                AddToHash("TXT_ERBST_XXXXX", "$$ERBST_XXXXX");
            }
            AddToHash("erbStNachZuErlassenderSteuer28a", erbStNachZuErlassenderSteuer28a);
        }

        /// <summary>
        /// Writes the final tax under ErbStFinalSw unchanged.
        /// </summary>
        public void AddErbStFinalToHash(decimal erbStFinalSw)
        {
            AddToHash("ErbStFinalSw", erbStFinalSw);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddBeschrAbziehbSchuldenDesErwerbers13aBisKleiner90ReinwertToHash(ErbStSchuldBeg13aVermBisKleiner90Reinwert schuldBeg13aVermBisKleiner90Reinwert)
        {
            // Both amounts are written before the check, so they appear in the table even when
            // they are zero; only the hint key depends on the deduction amount.
            Guard.ArgumentNotNull(schuldBeg13aVermBisKleiner90Reinwert, "erbStBeschrAbziehbSchuldenDesErwerbers13aBisKleiner90");

            AddToHash("PAbzugsbetragDerSchulden13aAusErbfallSw", schuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw);
            // The property PSchuldBeg13aVermBisKleiner90RwSw is stored under the key
            // PSchuldBeg13aSummeRwSw.
            AddToHash("PSchuldBeg13aSummeRwSw", schuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw);
            if (schuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw > 0.00M)
            {
                AddToHash("TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13A_ERBANFALL", "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13a_Erbanfall");
            }
        }

        /// <summary>
        /// Unlike the Reinwert counterpart, the deduction amount and its hint are written only when
        /// that amount is positive.
        /// </summary>
        public void AddBeschrAbziehbSchuldenDesErwerbers13aBisKleiner90VerfuegToHash(ErbStSchuldBeg13aVermBisKleiner90Verfueg schuldBeg13aVermBisKleiner90Verfueg)
        {
            Guard.ArgumentNotNull(schuldBeg13aVermBisKleiner90Verfueg, "erbStBeg13aSculdenBisKleiner90Verfueg");

            if (schuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw > 0.00M)
            {
                AddToHash("TXT_ERBST_UEBERNOMMENE_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13A_VERFUEG", "$$ERBST_Uebernommene_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13a_Verfueg");
                AddToHash("PAbzugsbetragDerSchulden13aAusVerfuegungenSw", schuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw);
            }
            // Written in every case, so this value is present even when no deduction from
            // Verfuegungen was made.
            AddToHash("PSatVzgdVmSchuldBeg13aVermSw", schuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddBeschrAbziehbSchuldenDesErwerbers13aBis20VerfuegToHash(ErbStSchuldBeg13aVermBis20Verfueg schuldBeg13aVermBis20Verfueg)
        {
            Guard.ArgumentNotNull(schuldBeg13aVermBis20Verfueg, "schuldBeg13aVermBis20Verfueg");

            // Both amounts and the closing hint key are written only when the debt amount is
            // positive; this method adds the hint key without first checking whether it is already
            // in the table.
            if (schuldBeg13aVermBis20Verfueg.PSchuldBeg13aVermBis20VerfuegSw > 0.00M)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULD13ABIS20ENDE", "$$ERBST_PBeschrSchuld13aBis20Ende");
                AddToHash("PSchuldBeg13aVermVerfuegBis20Sw", schuldBeg13aVermBis20Verfueg.PSchuldBeg13aVermBis20VerfuegSw);
                AddToHash("PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw", schuldBeg13aVermBis20Verfueg.PAbzugsbetragDerSchulden13aBis20AusVerfuegungenSw);
            }
        }

        /// <summary>
        /// Writes the Reinwert debt values and two hints, all gated on the debt amount being above
        /// zero.
        /// </summary>
        public void AddBeschrAbziehbSchuldenDesErwerbers13aBis20ReinwertToHash(ErbStSchuldBeg13aVermBis20Reinwert schuldBeg13aVermBis20Reinwert)
        {
            Guard.ArgumentNotNull(schuldBeg13aVermBis20Reinwert, "schuldBeg13aVermBis20Reinwert");
           
            if (schuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw > 0.00M)
            {
                AddToHash("PSchuldBeg13aVermRwBis20Sw", schuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw);
                AddToHash("PAbzugsbetragDerSchulden13aBis20AusErbfallSw", schuldBeg13aVermBis20Reinwert.PAbzugsbetragDerSchulden13aBis20AusErbfallSw);
                // The same erbfall deduction amount is written under a second key with 13c in its
                // name.
                AddToHash("PAbzugsbetragDerSchulden13cAusErbfallSw", schuldBeg13aVermBis20Reinwert.PAbzugsbetragDerSchulden13aBis20AusErbfallSw);

                // Adds the closing hint only if
                // AddBeschrAbziehbSchuldenDesErwerbers13aBis20VerfuegToHash has not already put it
                // there. That method does not check, so this guard covers the order Verfueg then
                // Reinwert; calling it after this method would add the key a second time.
                if (!BerechneteWerteHash.Contains("TXT_ERBST_PBESCHRSCHULD13ABIS20ENDE"))
                {
                    AddToHash("TXT_ERBST_PBESCHRSCHULD13ABIS20ENDE", "$$ERBST_PBeschrSchuld13aBis20Ende");
                }

                // Checked separately from the outer gate: a positive debt with a deduction of 0
                // writes the values and the closing hint but not this one.
                if (schuldBeg13aVermBis20Reinwert.PAbzugsbetragDerSchulden13aBis20AusErbfallSw > 0.00M)
                {
                    AddToHash("TXT_ERBST_BESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_13C_ERBANFALL", "$$ERBST_Beschraenkt_Abziehbare_Schulden_Des_Erwerbers_13c_Erbanfall");
                }
            }
        }

        public void AddUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90VerfuegToHash(ErbStSchuldNiBeg13aVermGr20BisKleiner90Verfueg schuldNiBeg13aVermGr20BisKleiner90Verfueg)
        {
            Guard.ArgumentNotNull(schuldNiBeg13aVermGr20BisKleiner90Verfueg, "schuldNiBeg13aVermGr20BisKleiner90Verfueg");
          
            // The hint key and the amount are added together, and only for a positive amount.
            if (schuldNiBeg13aVermGr20BisKleiner90Verfueg.PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw > 0.00M)
            {
                AddToHash("TXT_ERBST_UNBESCHRAENKT_ABZIEHBARE_SCHULDEN_DES_ERWERBERS_WG_NICHTERFUELLUNG_13A_ABS8_VERFUEGUNG", "$$ERBST_Unbeschraenkt_abziehbare_Schulden_des_Erwerbers_wg_Nichterfuellung_13a_Abs8_Verfuegung");
                AddToHash("PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw", schuldNiBeg13aVermGr20BisKleiner90Verfueg.PSchuldNiBeg13aVermGr20BisKleiner90VerfuegSw);
            }
        }

        public void AddUnbeschrAbziehbareSchuldenDesErwerbers13aGr20BisKleiner90ReinwertToHash(ErbStSchuldNiBeg13aVermGr20BisKleiner90Reinwert SchuldNiBeg13aVermGr20BisKleiner90Reinwert)
        {
            Guard.ArgumentNotNull(SchuldNiBeg13aVermGr20BisKleiner90Reinwert, "SchuldNiBeg13aVermGr20BisKleiner90Reinwert");
           
            // The deduction amount is both the gate and the value written, stored under the key
            // PSchuldNiBeg13aVermReinwertGr20BisKleiner90RwSw.
            if (SchuldNiBeg13aVermGr20BisKleiner90Reinwert.PAbzugsbetragDerSchulden13aGr20BisKleiner90AusErbfallSw > 0.00M)
            {
                AddToHash("TXT_ERBST_UNBESCHRAENKTABZIEHBARESCHULDENDESERWERBERSWGNICHTERFUELLUNG13AABS8ERBANFALL", "$$ERBST_UnbeschraenktAbziehbareSchuldenDesErwerbersWgNichterfuellung13aAbs8Erbanfall");
                AddToHash("PSchuldNiBeg13aVermReinwertGr20BisKleiner90RwSw", SchuldNiBeg13aVermGr20BisKleiner90Reinwert.PAbzugsbetragDerSchulden13aGr20BisKleiner90AusErbfallSw);
            }
        }

        /// <summary>
        /// Adds only the title and end hint keys for the debt section, with no amounts. The four
        /// nested result objects are read without null checks, so each must be set or a
        /// NullReferenceException follows.
        /// </summary>
        public void AddBeschrAbziehbSchuldenDesErwerbers13aToHash(ErbStBeschrAbziehbSchuldenDesErwerbers13a beschrAbziehbSchuldenDesErwerbers13a)
        {
            Guard.ArgumentNotNull(beschrAbziehbSchuldenDesErwerbers13a, "beschrAbziehbSchuldenDesErwerbers13a");
            // The title is added when any of the four debt amounts is positive, covering both the
            // BisKleiner90 and the Bis20 results.
            if (beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw > 0.00M ||
                beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw > 0.00M ||
                beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Reinwert.PSchuldBeg13aVermRwBis20Sw > 0.00M ||
                beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBis20Verfueg.PSchuldBeg13aVermBis20VerfuegSw > 0.00M)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULD13ATITEL", "$$ERBST_PBeschrSchuld13aTitel");
            }
            // The end hint covers only the two BisKleiner90 amounts; a positive Bis20 debt alone
            // gets the title here, and its own closing hint comes from the Bis20 methods.
            if (beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PSchuldBeg13aVermBisKleiner90RwSw > 0.00M ||
                beschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PSatVzgdVmSchuldBeg13aVermSw > 0.00M)
            {
                AddToHash("TXT_ERBST_PBESCHRSCHULD13AENDE", "$$ERBST_PBeschrSchuld13aEnde");
            }
        }

        public void AddMitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSwToHash(ErbStBeschrAbziehbSchuldenDesErwerbers13a beschrAbziehbSchuldenDesErwerbers13a)
        {
            Guard.ArgumentNotNull(beschrAbziehbSchuldenDesErwerbers13a, "beschrAbziehbSchuldenDesErwerbers13a");

            // Written without a check, so a value of 0 is also stored.
            AddToHash("MitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSw", 
                beschrAbziehbSchuldenDesErwerbers13a.MitDemNennwertAbgezogeneBeschraenktAbziehbareSchulden13VermoegenSw);
        }

        public void AddQuotientFuerBeschraenktAbzugsfSchulden13a(decimal quotientFuerBeschraenktAbzugsfSchulden13a)
        {
            // The key name is shorter than the parameter name:
            // QuotientFuerBeschrAbzugsfSchulden13a.
            AddToHash("QuotientFuerBeschrAbzugsfSchulden13a", quotientFuerBeschraenktAbzugsfSchulden13a);
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void AddErbStSchuldBeg13aInlGrundToHash(ErbStSchuldBeg13aInlGrund erbStSchuldBeg13aInlGrund, bool optionAuf100Prozent)
        {
            Guard.ArgumentNotNull(erbStSchuldBeg13aInlGrund, "erbStSchuldBeg13aInlGrund");
           
            // A single positive value among the four is enough; all four are then written, zeros
            // included.
            if (erbStSchuldBeg13aInlGrund.PSchuldBeg13aInlGrundOhneVzgdSatVmSw > 0 ||
                erbStSchuldBeg13aInlGrund.PSatSchuldBeg13aInlGrundSw > 0 ||
                erbStSchuldBeg13aInlGrund.PVzgdSchuldBeg13aInlGrundSw > 0 ||
                erbStSchuldBeg13aInlGrund.PVmSchuldBeg13aInlGrundSw > 0)
            {
                // optionAuf100Prozent only picks the key; both keys carry the same
                // $$ERBST_PSchuldBeg13aInlGrund value.
                if (!optionAuf100Prozent)
                {
                    AddToHash("TXT_ERBST_PSCHULDBEG13AINLGRUND", "$$ERBST_PSchuldBeg13aInlGrund");
                }
                else
                {
                    AddToHash("TXT_ERBST_PBESCHRSCHULDBEG13AINLGRUNDBIS20", "$$ERBST_PSchuldBeg13aInlGrund");
                }

                AddToHash("PSchuldBeg13aInlGrundOhneVzgdSatVmSw", erbStSchuldBeg13aInlGrund.PSchuldBeg13aInlGrundOhneVzgdSatVmSw);
                AddToHash("PSatSchuldBeg13aInlGrundSw", erbStSchuldBeg13aInlGrund.PSatSchuldBeg13aInlGrundSw);
                AddToHash("PVzgdSchuldBeg13aInlGrundSw", erbStSchuldBeg13aInlGrund.PVzgdSchuldBeg13aInlGrundSw);
                AddToHash("PVmSchuldBeg13aInlGrundSw", erbStSchuldBeg13aInlGrund.PVmSchuldBeg13aInlGrundSw);
            }
        }
    }
}
