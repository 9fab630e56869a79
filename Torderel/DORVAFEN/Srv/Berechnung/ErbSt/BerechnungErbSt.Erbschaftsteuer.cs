/*
 * Runs the inheritance-tax steps [3] to [31] for one heir in a fixed order and collects every
 * intermediate in one ErbStResultErbschaftsteuer. Inputs come from the parameters, from the
 * instance members ErbStInput and ReinwertInput, and from the estate figures in
 * BerechneteWerteReinwert. Selected intermediates are also pushed into the shared
 * BerechneteWerteErbSt, whose Vorerwerb entry is both read and replaced here. Later steps read
 * fields that earlier steps fill, so the steps cannot be reordered freely. A §28a application on
 * large favoured assets adds a long branch that measures available assets from the estate and from
 * dispositions, then derives the tax to remit.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Klasse für die Berechnung der Erbschaftsteuer
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// Berechnung der Erbschaftsteuer
        /// </summary>
        /// <param name="erbStResultBerechnungDesSteuerpflichtigenErwerbs">Parameter für den steuerpflichtigen Erwerb [Aufruf nach der Berechnung des steuerpflichtigen Erwerbs]</param>
        /// <param name="erbStNachErbquoteZuVerteilenderNachlassReinwert">Parameter für den zu verteilenden Nachlass [Aufruf nach der Berechnung des zu verteilenden Nachlasses]</param>
        /// <param name="vorerwerbsSummen">Berechnete Summen der Vorerwerbe</param>
        /// <returns>ErbStResultErbschaftsteuer - das Ergebnis der Erbschaftsteuer-Berechnung</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]

        public ErbStResultErbschaftsteuer BerechnungDerErbschaftsteuer(ErbStResultSteuerpflichtigerErwerb erbStResultBerechnungDesSteuerpflichtigenErwerbs, ErbStNachErbquoteZuVerteilenderNachlassReinwert erbStNachErbquoteZuVerteilenderNachlassReinwert, BerechneteWerteVorerwerbsSummen vorerwerbsSummen)
        {
            // All three parameters are checked before any step reads them. The instance members
            // ErbStInput, ReinwertInput, BerechneteWerteReinwert and BerechneteWerteErbSt are
            // dereferenced in this method without any check, so a null member ends the run with a
            // NullReferenceException at the step that first touches it.
            Guard.ArgumentNotNull(erbStNachErbquoteZuVerteilenderNachlassReinwert, "erbStNachErbquoteZuVerteilenderNachlassReinwert");
            // The taxable-acquisition result is the main source for nearly every step below:
            // allowances, §13a, §13c and §13d reliefs, debts and the rounded taxable amount all
            // come from it.
            Guard.ArgumentNotNull(erbStResultBerechnungDesSteuerpflichtigenErwerbs, "erbStResultBerechnungDesSteuerpflichtigenErwerbs");
            // SummeSteuerwertVorerwerb decides three branches: step [7], the minimum tax [19]-[21]
            // and the maximum tax [22]-[24]. Only a value above zero counts as having prior
            // acquisitions, so zero and negative sums behave the same.
            Guard.ArgumentNotNull(vorerwerbsSummen, "vorerwerbsSummen");

            // Every step writes into this one result object. A field that a skipped branch never
            // assigns keeps whatever the new object starts with, and later steps such as [11],
            // [14], [18] and [31] still read such fields.
            ErbStResultErbschaftsteuer erbStBerechnung = new ErbStResultErbschaftsteuer();

            //[3,7] Basis nach DBA-Freistellung
            erbStBerechnung.BasisNachDBAFreigestelltesVermoegen = BerechneBasisNachDBAFreigestelltesVermoegen(ErbStInput, ReinwertInput);


            //[4] BMG-Erwerb:
            erbStBerechnung.BMGErwerbFuerTabelle = BMGErwerbFuerTabelle(erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw, erbStBerechnung.BasisNachDBAFreigestelltesVermoegen);

            //[5]
            erbStBerechnung.SteuersatzNachTabelle = ErmittleSteuersatzNachTabelle(erbStBerechnung.BMGErwerbFuerTabelle, ErbStInput.StKl);
            BerechneteWerteErbSt.AddSteuersatzNachTabelle(erbStBerechnung.SteuersatzNachTabelle);

            // The rate band is looked up with BMGErwerbFuerTabelle, which was built from the
            // rounded taxable acquisition together with the base after DBA exemption. The rate is
            // then applied to the rounded taxable acquisition alone, so the DBA-derived base acts
            // only through the choice of the band.
            erbStBerechnung.ErbStVorHaerteausgleich = BerechneErbStVorHaerteausgleich(erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw, erbStBerechnung.SteuersatzNachTabelle);

            //[6]  Berechnung der Steuer nach Anwendung des Härteausgleichs § 19 Abs. 3 ErbStG
            erbStBerechnung.ErbStNachHaerteausgleich = BerechneErbStNachHaerteausgleich(erbStBerechnung.SteuersatzNachTabelle.UntereWertgrenze, erbStBerechnung.SteuersatzNachTabelle.SteuersatzFuerUntereWertgrenze, erbStBerechnung.ErbStVorHaerteausgleich, erbStBerechnung.SteuersatzNachTabelle, erbStBerechnung.BMGErwerbFuerTabelle);
            BerechneteWerteErbSt.AddErbStNachHaerteausgleichToHash(erbStBerechnung.ErbStNachHaerteausgleich);

            var steuersatzNachTabelleStKlI = ErmittleSteuersatzNachTabelle(erbStBerechnung.BMGErwerbFuerTabelle, Steuerklasse.I);

            var erbStVorHaerteausgleichStKlI = BerechneErbStVorHaerteausgleich(erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbAbgerundetSw, steuersatzNachTabelleStKlI);

            erbStBerechnung.ErbStNachHaertausgleichStKlI = BerechneErbStNachHaerteausgleich(steuersatzNachTabelleStKlI.UntereWertgrenze, steuersatzNachTabelleStKlI.SteuersatzFuerUntereWertgrenze, erbStVorHaerteausgleichStKlI, steuersatzNachTabelleStKlI, erbStBerechnung.BMGErwerbFuerTabelle);

            //[7]
            if (vorerwerbsSummen.SummeSteuerwertVorerwerb > 0)
            {
                BerechneteWerteErbSt.Vorerwerb = BerechnungVorerwerbe.BerVorerwerbe(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag16.PFreibetrag16Sw,
                    erbStBerechnung.ErbStVorHaerteausgleich.PErbStVorHaerteausgleichSw,
                    erbStBerechnung.ErbStNachTarifbegrenzung.PEntlastungsbetrag19a,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.ErwerbInsgesamt.PErwerbInsgesamtSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PVerschonungsabschlag13aSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SummeVorwegabschlaegeRwUndVerfueg,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    0,
                    BerechneteWerteErbSt.Vorerwerb,
                    ErbStInput.VorerwerbeListe,
                    ErbStInput.VorgangStichtag,
                    vorerwerbsSummen, ErbStInput.StKl);
                // The tax for the further acquisition comes straight from SteuerWeitererErwerb of
                // the prior-acquisition result just computed.
                erbStBerechnung.ErbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw = BerechneteWerteErbSt.Vorerwerb.SteuerWeitererErwerb;
            }
            else
            {
                // With no positive prior-acquisition sum, the tax for the further acquisition is
                // taken from PErbStNachTarifbegrenzung19a in ErbStNachTarifbegrenzung.
                erbStBerechnung.ErbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw = erbStBerechnung.ErbStNachTarifbegrenzung.PErbStNachTarifbegrenzung19a;
            }

            // Derives the tax attributable to prior acquisitions from the deduction amount and the
            // fictitious tax held in BerechneteWerteErbSt.Vorerwerb. This line runs after both
            // branches, so without prior acquisitions it reads whatever Vorerwerb already holds.
            // Its PAnzusetzendeSteuerAufVorerwerbe feeds [10], [11] and [15], and the whole object
            // goes to [25]-[30].
            erbStBerechnung.AufVorerwerbeEntfallendeSteuer = BerechneAufVorerwerbeEntfallendeSteuer(BerechneteWerteErbSt.Vorerwerb.AbzugsbetragFuerVorerwerb, BerechneteWerteErbSt.Vorerwerb.FiktiveSteuer);

            //[8]
            erbStBerechnung.SteuerVorerwerbInSteuerklasseI = steuerAufVorerwerbInSteuerklasseI();

            // The flag records whether [9] filled Vermoegensanfall. The §28a block can then reuse
            // that result instead of running the same long calculation a second time.
            erbStBerechnung.VermoegensanfallBerechnet = false;

            if ((erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PBeg13aVermoegenBMGSw > 0 ||
                 erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PBeg13aVermoegenBMGSw > 0) &&
                (ErbStInput.StKl == Steuerklasse.II || ErbStInput.StKl == Steuerklasse.III))
            {
                //[9] Der Vermögensanfall ist nur für StKl II und III notwendig
                erbStBerechnung.Vermoegensanfall = BerechnungVermoegensanfall(ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner,
                    ErbStInput.StKl, ErbStInput.BeziehungZuAnkerperson,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.SchuldNiBegSchuldenVzgdSatVmVerfueg.PVzgdSatVmSchuldNiBegSummeSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PSatNiBegSonstigeSchuldSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PVzgdNiBegSonstigeSchuldSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PVmNiBegSonstigeSchuldSw,
                    BerechneteWerteReinwert.Schulden.UnbeschraenktAbziehbareSchuldenUndLasten.GesamtwertNiBegSchuldMitZuordnungSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PVerschonungsabschlag13aSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SummeVorwegabschlaegeRwUndVerfueg,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw,
                    ErbStInput.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault(),
                    ErbStInput.PersGgst.PErwerbeAusAuflagenSw.GetValueOrDefault(),
                    ErbStInput.PersGgst.PBegAndVermaechtSw.GetValueOrDefault(),
                    BerechneteWerteReinwert.Vermoegen.GesamtwertDesVermoegens.GesamtwertVermSw,
                    BerechneteWerteReinwert.Schulden.Sachvermaecht.SachvermaechtGesamtSw,
                    BerechneteWerteReinwert.Schulden.SchuldSachvermaecht.SchuldSachvermaechtGesamtSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.NennerFuerSchuldenquotient13a,
                    ErbStInput.PersGgst.LastenSw.Vm,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen,
                    ErbStInput.IsAntrag13c,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.BeguenstigtesVermoegen13aNachAbzug13c);

                // Set right after [9] so the §28a block knows Vermoegensanfall is already filled.
                // [10] then uses its PVermoegensanfallGesamtSw and Aufteilungsschluessel19a
                // together with both hardship results, the §13a, §13c and §13d figures and the tax
                // on prior acquisitions.
                erbStBerechnung.VermoegensanfallBerechnet = true;

                //[10]
                erbStBerechnung.ErbStNachTarifbegrenzung = BerechneErbStNachTarifbegrenzung(erbStBerechnung.ErbStNachHaerteausgleich,
                erbStBerechnung.ErbStNachHaertausgleichStKlI,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                erbStBerechnung.AufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe,
                erbStBerechnung.SteuerVorerwerbInSteuerklasseI,
                erbStBerechnung.Vermoegensanfall.PVermoegensanfallGesamtSw,
                erbStBerechnung.Vermoegensanfall.Aufteilungsschluessel19a);
            }

            //[11] ErbStFuerWeiterenErwerb, wird zusammengefasst, da nicht bei allen Steuerklassen notwendig
            erbStBerechnung.ErbStFuerWeiterenErwerb = BerechneErbStFuerWeiterenErwerb(erbStBerechnung.ErbStNachHaerteausgleich,
                erbStBerechnung.ErbStNachTarifbegrenzung,
                erbStBerechnung.AufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe);

            //[12]
            erbStBerechnung.PGesamterwerbFuerMehrfacherwerb27Sw = BerechneGesamterwerbFuerMehrfacherwerb27(Math.Round(BerechneteWerteReinwert.Schulden.Erbfallkosten.AnsetzbareErbfallkostenSw * ErbStInput.ErbquoteZaehler / ErbStInput.ErbquoteNenner),
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.ErwerbInsgesamt.PErwerbInsgesamtSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PVerschonungsabschlag13aSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SummeVorwegabschlaegeRwUndVerfueg,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerwertVorerwerb.PAnzusetzenderSteuerwertVorerwerbSw);

            //[13] Steuerermäßigung § 27 ErbStG
            if (ErbStInput.MehrfacheErwerbeListe.Count > 0)
            {
                // The flag is always true on this path and is handed to
                // BerechneSteuerermaessigung27 unchanged.
                bool istPersonengesellschaftInSchiffsfonds = true;

                // The §27 reduction is computed only if MehrfacheErwerbeListe has entries. With an
                // empty list, Steuerermaessigung27 is never assigned here, yet [14], [15], the
                // §28a hash record and the minimum tax still read it. The total passed in comes
                // from [12], where estate costs are scaled to the heir's share by multiplying first
                // and then dividing, with Math.Round to whole units. With 10,000 costs and
                // share 2/3, 20,000/3 = 6,666.66… rounds to 6,667. With
                // share 1/3 the result is 3,333. An ErbquoteNenner of 0 throws on that division.
                erbStBerechnung.Steuerermaessigung27 = BerechneSteuerermaessigung27(erbStBerechnung.ErbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw,
                    erbStBerechnung.PGesamterwerbFuerMehrfacherwerb27Sw,
                    istPersonengesellschaftInSchiffsfonds);
            }

            //[14]
            erbStBerechnung.ErbStNachAuslErbSt = BerechneErbStNachAuslErbSt(erbStBerechnung.ErbStFuerWeiterenErwerb,
                erbStBerechnung.Steuerermaessigung27, ErbStInput);

            // The §28a block requires IsAntrag28a and a §13a favoured base above 26,000,000
            // in PBeg13aVermoegenBMGSw, so a base of 26,000,001 enters and exactly 26,000,000 does
            // not. The §13c base plays no part in this test, unlike the test before [9]. When the
            // block is skipped, every §28a field stays as the new result object created it, and
            // [18] subtracts that field's ZuErlassendeSteuer28aSw as it is.
            if (ErbStInput.IsAntrag28a && erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PBeg13aVermoegenBMGSw > new decimal(26000000))
            {
                if (!erbStBerechnung.VermoegensanfallBerechnet) // wenn wir den Vermoegensanfall nicht schon in [10] berechnet haben. Also kein [10].
                {
                    // The arguments mirror the call in [9] one for one, so a change to either list
                    // needs the same change to the other. Aufteilungsschluessel19a and
                    // PVermoegensanfallSw from this result feed [15], and VermoegensanfallSw and
                    // PVermoegensanfallSw feed the hash record after [15].
                    erbStBerechnung.Vermoegensanfall = BerechnungVermoegensanfall(ErbStInput.ErbquoteZaehler, ErbStInput.ErbquoteNenner,
                        ErbStInput.StKl, ErbStInput.BeziehungZuAnkerperson,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusErbfallSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.SchuldNiBegSchuldenVzgdSatVmVerfueg.PVzgdSatVmSchuldNiBegSummeSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PSatNiBegSonstigeSchuldSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PVzgdNiBegSonstigeSchuldSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.UnbeschrAbziehbSchuldenAusVerfuegungen.NiBegSonstigeSchuldVerfueg.PVmNiBegSonstigeSchuldSw,
                        BerechneteWerteReinwert.Schulden.UnbeschraenktAbziehbareSchuldenUndLasten.GesamtwertNiBegSchuldMitZuordnungSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13d.PAbzugsbetragDerSchulden13dAusVerfuegungenSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.PVerschonungsabschlag13aSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.PVerschonungsabschlag13cSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Abzugsbetrag13a.PAbzugsbetragNach13aAnsatzSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.SummeVorwegabschlaegeRwUndVerfueg,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeFreibetraege13Abs1Nr2.PSonstigeFreibetraege13Abs1Nr2Sw,
                        ErbStInput.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault(),
                        ErbStInput.PersGgst.PErwerbeAusAuflagenSw.GetValueOrDefault(),
                        ErbStInput.PersGgst.PBegAndVermaechtSw.GetValueOrDefault(),
                        BerechneteWerteReinwert.Vermoegen.GesamtwertDesVermoegens.GesamtwertVermSw,
                        BerechneteWerteReinwert.Schulden.Sachvermaecht.SachvermaechtGesamtSw,
                        BerechneteWerteReinwert.Schulden.SchuldSachvermaecht.SchuldSachvermaechtGesamtSw,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a.NennerFuerSchuldenquotient13a,
                        ErbStInput.PersGgst.LastenSw.Vm,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen,
                        ErbStInput.IsAntrag13c,
                        erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c.BeguenstigtesVermoegen13aNachAbzug13c);
                }

                //[15]
                erbStBerechnung.ErbStAufteilungDerTariflichenErbSt28a = BerechnungDerAufteilungDerTariflichenErbSt28a(
                    erbStBerechnung.ErbStNachHaerteausgleich.PErbStNachHaerteausgleichSw,
                    erbStBerechnung.Vermoegensanfall.Aufteilungsschluessel19a,
                    erbStBerechnung.Vermoegensanfall.PVermoegensanfallSw,
                    ErbStInput.AnrechenbareAuslErbStAufDasBeg13aVerm,
                    erbStBerechnung.Steuerermaessigung27.PSteuerermaessigungDieAufDasBeg13aVermEntfaellt,
                    erbStBerechnung.ErbStNachTarifbegrenzung.PEntlastungsbetrag19a,
                    erbStBerechnung.AufVorerwerbeEntfallendeSteuer.PAnzusetzendeSteuerAufVorerwerbe);

                // [15] above splits the hardship-adjusted tax with Aufteilungsschluessel19a and
                // yields AufDasBeg13aVermEntfallendeSteuer, the tax that [17] may remit. This call
                // records the related inputs in the shared hash. The Nr1a and Nr1c allowances are
                // passed as one sum, while Nr1b is passed on its own. It reads
                // Steuerermaessigung27 and ErbStNachTarifbegrenzung whether or not [13] and [10]
                // ran.
                BerechneteWerteErbSt.AddErbStErmittlungDerAufDasBeguenstigteVermoegenEntfallendeSteuer28aToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Verfueg.PAbzugsbetragDerSchulden13aAusVerfuegungenSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.BeschrAbziehbSchuldenDesErwerbers13a.SchuldBeg13aVermBisKleiner90Reinwert.PAbzugsbetragDerSchulden13aAusErbfallSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.GesamtwertVerfuegVzgdSatVmWerte.PVzgdSatVmSonstigeErwerbeAusVerfuegungenSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a.PFreibetrag13Abs1Nr1aSw + erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1c.PFreibetrag13Abs1Nr1cSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1b.PFreibetrag13Abs1Nr1bSw,
                    erbStBerechnung.ErbStNachTarifbegrenzung.PEntlastungsbetrag19a,
                    ErbStInput.AnrechenbareAuslErbStAufDasBeg13aVerm,
                    erbStBerechnung.Steuerermaessigung27.PAnzusetzendeSteuerermaessigung27Sw,
                    erbStBerechnung.Vermoegensanfall.VermoegensanfallSw,
                    erbStBerechnung.Vermoegensanfall.PVermoegensanfallSw);

                //[16] a-d
                erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aRw =
                    BerechnungVerfuegbaresVermInlLuf28aRw(BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.NiBegFaehiges13aInlLufKeinHaken13aOhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.WohnteilLufOhneVzgdSatSw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.InlLufVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.NiBeg13aInlLufVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteInlLuf.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw);

                // Steps [16] a-d build available assets on the estate side for each group in its
                // Inl, Euewr and Ausl variants. Each call reads Reinwert figures without the Sat,
                // Vzgd and Vm shares, which [16] f picks up separately from dispositions. Every
                // result yields a NiBegFaehig value, and for Luf, Betrieb, NiNoAnt and NoAnt in
                // the Inl and Euewr variants also a NiBeg13a value; [16] e takes both. Euewr Luf
                // adds a BegDBA value that Inl Luf lacks, and it has no Wohnteil value.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aRw =
                    BerechnungVerfuegbaresVermEuewrLuf28aRw(BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.NiBegFaehiges13aEuewrLufKeinHaken13aOhneVzgdSatVmSw, BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.EuewrLufVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.NiBeg13aEuewrLufVerwaltVermBis20Sw, BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw, BerechneteWerteReinwert.Vermoegen.Luf.WerteEuewrLuf.BegDBAEuewrLufOhneVzgdSatVmSw);

                // Ausl Luf takes only the Ausl value and its BegDBA counterpart. Its result
                // contributes NiBegFaehiges13aAuslLufSw to [16] e but no NiBeg13a value.
                erbStBerechnung.ErbStVerfuegbaresVermAuslLuf28aRw =
                    BerechnungVerfuegbaresVermAuslLuf28aRw(BerechneteWerteReinwert.Vermoegen.Luf.WerteAuslLuf.AuslLufOhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Luf.WerteAuslLuf.BegDBAAuslLufOhneVzgdSatVmSw);

                // Inl Betrieb has the same shape as Inl Luf, with AbfindBetriebOhneVzgdSatSw where
                // the Luf call passes WohnteilLufOhneVzgdSatSw, followed by the VerwaltVerm bands
                // Ab90, Bis20 and Gr20BisKleiner90.
                erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aRw =
                    BerechnungVerfuegbaresVermInlBetrieb28aRw(BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.NiBegFaehiges13aInlBetriebsVermKeinHaken13a,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.AbfindBetriebOhneVzgdSatSw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.InlBetriebVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.NiBeg13aInlBetriebVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteInlBetrieb.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw);

                // Euewr Betrieb has no Abfind value and adds the BegDBA value, the same shape as
                // Euewr Luf.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aRw =
                    BerechnungVerfuegbaresVermEuewrBetrieb28aRw(BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.NiBegFaehiges13aEuewrBetriebsVermKeinHaken13a,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.NiBeg13aEuewrBetriebVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteEuewrBetrieb.BegDBAEuewrBetriebOhneVzgdSatVmSw);

                // Ausl Betrieb, like Ausl Luf, takes just the Ausl value and its BegDBA
                // counterpart.
                erbStBerechnung.ErbStVerfuegbaresVermAuslBetrieb28aRw =
                    BerechnungVerfuegbaresVermAuslBetrieb28aRw(BerechneteWerteReinwert.Vermoegen.Betrieb.WerteAuslBetrieb.AuslBetriebOhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Betrieb.WerteAuslBetrieb.BegDBAAuslBetriebOhneVzgdSatVmSw);

                // Inl Grund uses the single value InlGrund100OhneVzgdSatVmSw. Grund results feed
                // only the NiBegFaehig part of [16] e; no NiBeg13a value exists for this group.
                erbStBerechnung.ErbStVerfuegbaresVermInlGrund28aRw =
                    BerechnungVerfuegbaresVermInlGrund28aRw(BerechneteWerteReinwert.Vermoegen.Grund.WerteInlGrund.InlGrund100OhneVzgdSatVmSw);

                // Euewr Grund is built only from the BegDBA value.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrGrund28aRw =
                    BerechnungVerfuegbaresVermEuewrGrund28aRw(BerechneteWerteReinwert.Vermoegen.Grund.WerteEuewrGrund.BegDBAEuewrGrundOhneVzgdSatVmSw);

                // Ausl Grund takes the Ausl value and its BegDBA counterpart.
                erbStBerechnung.ErbStVerfuegbaresVermAuslGrund28aRw =
                    BerechnungVerfuegbaresVermAuslGrund28aRw(BerechneteWerteReinwert.Vermoegen.Grund.WerteAuslGrund.AuslGrundOhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.Grund.WerteAuslGrund.BegDBAAuslGrundOhneVzgdSatVmSw);

                // Inl NiNoAnt starts from NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw and
                // adds the Abfind value and the three VerwaltVerm bands, so it takes five inputs
                // like Inl Betrieb.
                erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aRw =
                    BerechnungVerfuegbaresVermInlNiNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.AbfindNiNoAntOhneVzgdSatSw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.NiBeg13aInlNiNoAntVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteInlNiNoAnt.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw);

                // Euewr NiNoAnt takes four inputs, the Inl set without the Abfind value. Unlike
                // Euewr Luf and Euewr Betrieb, it has no BegDBA value.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aRw =
                    BerechnungVerfuegbaresVermEuewrNiNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteEuewrNiNoAnt.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw);

                // Ausl NiNoAnt reads one value.
                erbStBerechnung.ErbStVerfuegbaresVermAuslNiNoAnt28aRw =
                    BerechnungVerfuegbaresVermAuslNiNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NiNoAnt.WerteAuslNiNoAnt.AuslNiNoAntOhneVzgdSatVmSw);

                // Inl NoAnt takes four inputs. It has no Abfind value, unlike Inl NiNoAnt.
                erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aRw =
                    BerechnungVerfuegbaresVermInlNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.InlNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.NiBeg13aInlNoAntVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteInlNoAnt.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw);

                // Euewr NoAnt takes the same four kinds of input as Inl NoAnt.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aRw =
                    BerechnungVerfuegbaresVermEuewrNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.NiBeg13aEuewrNoAntVerwaltVermBis20Sw,
                        BerechneteWerteReinwert.Vermoegen.NoAnt.WerteEuewrNoAnt.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw);

                // Ausl NoAnt reads one value. After this call all fifteen estate-side results
                // (five groups in three variants) are in place for [16] e.
                erbStBerechnung.ErbStVerfuegbaresVermAuslNoAnt28aRw =
                    BerechnungVerfuegbaresVermAuslNoAnt28aRw(BerechneteWerteReinwert.Vermoegen.NoAnt.WerteAuslNoAnt.AuslNoAntOhneVzgdSatVmSw);

                // Only records the other asset items in the hash. The same expressions, including
                // the sum of the Inl and Ausl Wertpapi values, are passed again to [16] e, so a
                // change to one list needs the same change to the other.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermSonstigesVerm28aToHash(ReinwertInput.InlWertpapiSw.AbzueglichVzgdSatVm + ReinwertInput.AuslWertpapiSw.AbzueglichVzgdSatVm,
                    ReinwertInput.KapforderSw.AbzueglichVzgdSatVm,
                    ReinwertInput.VersicherSw.AbzueglichVzgdSatVm,
                    ReinwertInput.RentenSw.AbzueglichVzgdSatVm,
                    ReinwertInput.ZahlmitSw.AbzueglichVzgdSatVm,
                    ReinwertInput.EdelmetSw.AbzueglichVzgdSatVm,
                    ReinwertInput.HausratSw.AbzueglichVzgdSatVm,
                    ReinwertInput.AndBeweglKoerperlGgstSw.AbzueglichVzgdSatVm,
                    ReinwertInput.AndGgst1312100Sw.AbzueglichVzgdSatVm,
                    ReinwertInput.RechteSw.AbzueglichVzgdSatVm);

                // Sums the debts assigned to individual items from ReinwertInput, each without the
                // Sat, Vzgd and Vm shares. The NiNoAnt and NoAnt debts arrive in pairs, a
                // NettoVerm figure and a plain one, for the Inl and Euewr variants, while the Ausl
                // variants have one value each. The result goes as a whole into [16] e.
                erbStBerechnung.ErbStVerfuegbaresVermGegenstaendenZugeordneteSchulden28aRw =
                    BerechnungGegenstaendenZugeordneteSchulden(ReinwertInput.SchuldInlGrund100Sw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldEuewrGrundVw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldAuslGrundSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aInlNiNoAntNettoVermSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aInlNiNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aEuewrNiNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldAuslNiNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aInlNoAntNettoVermSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aInlNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aEuewrNoAntNettoVermSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldNiBeg13aEuewrNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldAuslNoAntSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldAndBeweglKoerperlGgstSw.AbzueglichVzgdSatVm,
                                                               ReinwertInput.SchuldAndGgst1312100Sw.AbzueglichVzgdSatVm);

                // Hash records for the remaining debt items follow. [16] e receives the same kinds
                // of debt, SonstigeSchulden from ReinwertInput and the rest from
                // BerechneteWerteReinwert.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermSonstigeSchulden28aToHash(ReinwertInput.SonstigeSchuldenSw.AbzueglichVzgdSatVm);
                // Lasten recorded from ReinwertInput without the Sat, Vzgd and Vm shares.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermLasten28aToHash(ReinwertInput.LastenSw.AbzueglichVzgdSatVm);
                // Other legacies recorded as their total from BerechneteWerteReinwert.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermAndereVermaechtnisse28aToHash(BerechneteWerteReinwert.Schulden.AndVermaecht.AndVermaechtGesamtSw);
                // Auflagen recorded as their total from BerechneteWerteReinwert.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermAuflagen28aToHash(BerechneteWerteReinwert.Schulden.Auflagen.AuflagenGesamtSw);
                // Full estate costs are recorded here, not scaled to the heir's share. [12] scales
                // the same value, while [16] e receives it unscaled together with ErbquoteZaehler
                // and ErbquoteNenner.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermErbfallkosten28aToHash(BerechneteWerteReinwert.Schulden.Erbfallkosten.AnsetzbareErbfallkostenSw);
                // The Pflichtteil total is the last hash record before [16] e. That step combines
                // the estate-side assets, the debts above and the heir's share into
                // AnteilNettowertRwSw, which [17] uses.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermGeltendGemachtePflichtteile28aToHash(BerechneteWerteReinwert.Pflichtteil.PflichtteilGesamtSw);

                //[16] e
                // Berechnung des verfügbaren Vermögens aus dem Reinwert
                erbStBerechnung.ErbStVerfuegbaresVermAusReinwert28a = BerechnungDesVerfuegbarenVermAusReinwert28a(
                   erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aRw.NiBegFaehiges13aInlLufSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aRw.NiBegFaehiges13aEuewrLufSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslLuf28aRw.NiBegFaehiges13aAuslLufSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aRw.NiBegFaehiges13aInlBetriebSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aRw.NiBegFaehiges13aEuewrBetriebSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslBetrieb28aRw.NiBegFaehiges13aAuslBetriebSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlGrund28aRw.NiBegFaehiges13aInlGrundSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrGrund28aRw.NiBegFaehiges13aEuewrGrundSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslGrund28aRw.NiBegFaehiges13aAuslGrundSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aRw.NiBegFaehige13aInlNiNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aRw.NiBegFaehige13aEuewrNiNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslNiNoAnt28aRw.NiBegFaehige13aAuslNiNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aRw.NiBegFaehige13aInlNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aRw.NiBegFaehige13aEuewrNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslNoAnt28aRw.NiBegFaehige13aAuslNoAntSw,
                   ReinwertInput.InlWertpapiSw.AbzueglichVzgdSatVm + ReinwertInput.AuslWertpapiSw.AbzueglichVzgdSatVm,
                   ReinwertInput.KapforderSw.AbzueglichVzgdSatVm,
                   ReinwertInput.VersicherSw.AbzueglichVzgdSatVm,
                   ReinwertInput.RentenSw.AbzueglichVzgdSatVm,
                   ReinwertInput.ZahlmitSw.AbzueglichVzgdSatVm,
                   ReinwertInput.EdelmetSw.AbzueglichVzgdSatVm,
                   ReinwertInput.HausratSw.AbzueglichVzgdSatVm,
                   ReinwertInput.AndBeweglKoerperlGgstSw.AbzueglichVzgdSatVm,
                   ReinwertInput.AndGgst1312100Sw.AbzueglichVzgdSatVm,
                   ReinwertInput.RechteSw.AbzueglichVzgdSatVm,
                   erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aRw.NiBeg13aInlLufSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aRw.NiBeg13aEuewrLufSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aRw.NiBeg13aInlBetriebSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aRw.NiBeg13aEuewrBetriebSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aRw.NiBeg13aInlNiNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aRw.NiBeg13aEuewrNiNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aRw.NiBeg13aInlNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aRw.NiBeg13aEuewrNoAntSw,
                   erbStBerechnung.ErbStVerfuegbaresVermGegenstaendenZugeordneteSchulden28aRw,
                   ReinwertInput.SonstigeSchuldenSw.AbzueglichVzgdSatVm,
                   BerechneteWerteReinwert.Schulden.Lasten.LastenOhneVzgdSatVmSw,
                   BerechneteWerteReinwert.Schulden.AndVermaecht.AndVermaechtGesamtSw,
                   BerechneteWerteReinwert.Schulden.Auflagen.AuflagenGesamtSw,
                   BerechneteWerteReinwert.Schulden.Erbfallkosten.AnsetzbareErbfallkostenSw,
                   BerechneteWerteReinwert.Pflichtteil.PflichtteilGesamtSw,
                   ErbStInput.ErbquoteZaehler,
                   ErbStInput.ErbquoteNenner);

                //[16] f
                erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aVerfueg = BerechnungVerfuegbaresVermInlLuf28aVerfueg(ErbStInput.PersGgst.NiBegFaehiges13aInlLufKeinHaken13aSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehiges13aInlLufKeinHaken13aSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehiges13aInlLufKeinHaken13aSw.Vm,
                    ErbStInput.PersGgst.InlLufVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.InlLufVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.InlLufVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw.Vm);

                // Step [16] f builds disposition-side assets. Each call receives every input item
                // as a Sat, Vzgd, Vm triple, in that order per item. Euewr Luf adds a BegDBA
                // triple to the four triples that Inl Luf takes. The …VerfuegSw fields of these
                // results feed [16] g.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aVerfueg = BerechnungVerfuegbaresVermEuewrLuf28aVerfueg(ErbStInput.PersGgst.NiBegFaehiges13aEuewrLufKeinHaken13aSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehiges13aEuewrLufKeinHaken13aSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehiges13aEuewrLufKeinHaken13aSw.Vm,
                    ErbStInput.PersGgst.EuewrLufVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.EuewrLufVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.EuewrLufVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw.Vm,
                    ErbStInput.PersGgst.BegDBAEuewrLufSw.Sat,
                    ErbStInput.PersGgst.BegDBAEuewrLufSw.Vzgd,
                    ErbStInput.PersGgst.BegDBAEuewrLufSw.Vm);

                // Ausl Luf takes two triples, the Ausl value and its BegDBA counterpart, mirroring
                // its estate-side call.
                erbStBerechnung.ErbStVerfuegbaresVermAuslLuf28aVerfueg = BerechnungVerfuegbaresVermAuslLuf28aVerfueg(
                   ErbStInput.PersGgst.AuslLufSw.Sat,
                   ErbStInput.PersGgst.AuslLufSw.Vzgd,
                   ErbStInput.PersGgst.AuslLufSw.Vm,
                   ErbStInput.PersGgst.BegDBAAuslLufSw.Sat,
                   ErbStInput.PersGgst.BegDBAAuslLufSw.Vzgd,
                   ErbStInput.PersGgst.BegDBAAuslLufSw.Vm);

                // Inl Grund takes one triple from InlGrund100Sw.
                erbStBerechnung.ErbStVerfuegbaresVermInlGrund28aVerfueg = BerechnungVerfuegbaresVermInlGrund28aVerfueg(ErbStInput.PersGgst.InlGrund100Sw.Sat,
                    ErbStInput.PersGgst.InlGrund100Sw.Vzgd,
                    ErbStInput.PersGgst.InlGrund100Sw.Vm);

                // Euewr Grund takes only the BegDBA triple.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrGrund28aVerfueg = BerechnungVerfuegbaresVermEuewrGrund28aVerfueg(ErbStInput.PersGgst.BegDBAEuewrGrundSw.Sat,
                    ErbStInput.PersGgst.BegDBAEuewrGrundSw.Vzgd,
                    ErbStInput.PersGgst.BegDBAEuewrGrundSw.Vm);

                // Ausl Grund takes the Ausl and BegDBA triples.
                erbStBerechnung.ErbStVerfuegbaresVermAuslGrund28aVerfueg = BerechnungVerfuegbaresVermAuslGrund28aVerfueg(
                    ErbStInput.PersGgst.AuslGrundSw.Sat,
                    ErbStInput.PersGgst.AuslGrundSw.Vzgd,
                    ErbStInput.PersGgst.AuslGrundSw.Vm,
                    ErbStInput.PersGgst.BegDBAAuslGrundSw.Sat,
                    ErbStInput.PersGgst.BegDBAAuslGrundSw.Vzgd,
                    ErbStInput.PersGgst.BegDBAAuslGrundSw.Vm);

                // Inl Betrieb takes four triples. Unlike its estate-side call, it has no Abfind
                // value here.
                erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aVerfueg = BerechnungVerfuegbaresVermInlBetrieb28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehiges13aInlBetriebKeinHaken13aSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehiges13aInlBetriebKeinHaken13aSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehiges13aInlBetriebKeinHaken13aSw.Vm,
                    ErbStInput.PersGgst.InlBetriebVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.InlBetriebVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.InlBetriebVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw.Vm);

                // Euewr Betrieb takes five triples, the last being BegDBA.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg = BerechnungVerfuegbaresVermEuewrBetrieb28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw.Vm,
                    ErbStInput.PersGgst.EuewrBetriebVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.EuewrBetriebVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.EuewrBetriebVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw.Vm,
                    ErbStInput.PersGgst.BegDBAEuewrBetriebSw.Sat,
                    ErbStInput.PersGgst.BegDBAEuewrBetriebSw.Vzgd,
                    ErbStInput.PersGgst.BegDBAEuewrBetriebSw.Vm);

                // Ausl Betrieb takes the Ausl and BegDBA triples.
                erbStBerechnung.ErbStVerfuegbaresVermAuslBetrieb28aVerfueg = BerechnungVerfuegbaresVermAuslBetrieb28aVerfueg(
                    ErbStInput.PersGgst.AuslBetriebSw.Sat,
                    ErbStInput.PersGgst.AuslBetriebSw.Vzgd,
                    ErbStInput.PersGgst.AuslBetriebSw.Vm,
                    ErbStInput.PersGgst.BegDBAAuslBetriebSw.Sat,
                    ErbStInput.PersGgst.BegDBAAuslBetriebSw.Vzgd,
                    ErbStInput.PersGgst.BegDBAAuslBetriebSw.Vm);

                // Inl NiNoAnt takes four triples, again without the Abfind value used on the
                // estate side.
                erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg = BerechnungVerfuegbaresVermInlNiNoAnt28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw.Vm,
                    ErbStInput.PersGgst.InlNiNoAntVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.InlNiNoAntVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.InlNiNoAntVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm);

                // Euewr NiNoAnt takes four triples and no BegDBA triple.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg = BerechnungVerfuegbaresVermEuewrNiNoAnt28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw.Vm,
                    ErbStInput.PersGgst.EuewrNiNoAntVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.EuewrNiNoAntVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.EuewrNiNoAntVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Vm);

                // Ausl NiNoAnt takes one triple.
                erbStBerechnung.ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg = BerechnungVerfuegbaresVermAuslNiNoAnt28aVerfueg(
                    ErbStInput.PersGgst.AuslNiNoAntSw.Sat,
                    ErbStInput.PersGgst.AuslNiNoAntSw.Vzgd,
                    ErbStInput.PersGgst.AuslNiNoAntSw.Vm);

                // Inl NoAnt takes four triples, matching its estate-side inputs.
                erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aVerfueg = BerechnungVerfuegbaresVermInlNoAnt28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw.Vm,
                    ErbStInput.PersGgst.InlNoAntVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.InlNoAntVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.InlNoAntVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Vm);

                // Euewr NoAnt takes four triples.
                erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg = BerechnungVerfuegbaresVermEuewrNoAnt28aVerfueg(
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw.Sat,
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw.Vzgd,
                    ErbStInput.PersGgst.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw.Vm,
                    ErbStInput.PersGgst.EuewrNoAntVerwaltVermAb90Sw.Sat,
                    ErbStInput.PersGgst.EuewrNoAntVerwaltVermAb90Sw.Vzgd,
                    ErbStInput.PersGgst.EuewrNoAntVerwaltVermAb90Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermBis20Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermBis20Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermBis20Sw.Vm,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Sat,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vzgd,
                    ErbStInput.PersGgst.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Vm);

                // Ausl NoAnt takes one triple. Its NiBegFaehige13aAuslNoAntVerfuegSw is the last
                // asset group passed to [16] g.
                erbStBerechnung.ErbStVerfuegbaresVermAuslNoAnt28aVerfueg = BerechnungVerfuegbaresVermAuslNoAnt28aVerfueg(
                    ErbStInput.PersGgst.AuslNoAntSw.Sat,
                    ErbStInput.PersGgst.AuslNoAntSw.Vzgd,
                    ErbStInput.PersGgst.AuslNoAntSw.Vm);

                // The other disposition items come from the taxable-acquisition result already
                // summed over Sat, Vzgd and Vm, so they are only recorded here. [16] g takes the
                // same ten values in the same order.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermWertpapi28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.WertpapiVerfueg.PVzgdSatVmWertpapiSw);
                // Kapforder from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermKapForder28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.KapforderVerfueg.PVzgdSatVmKapforderSw);
                // Versicher from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermVersicher28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.VersicherVerfueg.PVzgdSatVmVersicherSw);
                // Renten from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermRenten28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.RentenVerfueg.PVzgdSatVmRentenSw);
                // Zahlmit from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermZahlmit28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg.PVzgdSatVmZahlmitSw);
                // Edelmet from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermEdelmet28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.EdelmetVerfueg.PVzgdSatVmEdelmetSw);
                // Hausrat from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermHausrat28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.HausratVerfueg.PVzgdSatVmHausratSw);
                // AndBeweglKoerperlGgst from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermAndBeweglKoerperlGgst28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg.PVzgdSatVmAndBeweglKoerperlGgstSw);
                // AndGgst1312 from dispositions, recorded only.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermAndGgst1312_28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg.PVzgdSatVmAndGgst1312100Sw);
                // Rechte from dispositions, the last of the ten values that [16] g reads again.
                BerechneteWerteErbSt.AddErbStVerfuegbaresVermRechte28aVerfuegToHash(
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.RechteVerfueg.PVzgdSatVmRechteSw);


                // [16] f continues with debts on the disposition side, one Sat, Vzgd, Vm triple
                // per debt item. Each result exposes a …VerfuegSatVzgdVmSw total that the
                // disposition debt sum after [16] g collects.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldInlGrundVerfueg = BerechnungVerfuegbaresVermSchuldInlGrund28aVerfueg(ErbStInput.PersGgst.SchuldInlGrund100Sw.Sat,
                    ErbStInput.PersGgst.SchuldInlGrund100Sw.Vzgd,
                    ErbStInput.PersGgst.SchuldInlGrund100Sw.Vm);

                // The Euewr Grund debt uses the BegDBA debt triple, matching the asset side.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrGrundVerfueg = BerechnungVerfuegbaresVermSchuldEuewrGrund28aVerfueg(ErbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Sat,
                    ErbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Vzgd,
                    ErbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Vm);

                // The Ausl Grund debt takes a single triple.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslGrundVerfueg = BerechnungVerfuegbaresVermSchuldAuslGrund28aVerfueg(ErbStInput.PersGgst.SchuldAuslGrundSw.Sat,
                    ErbStInput.PersGgst.SchuldAuslGrundSw.Vzgd,
                    ErbStInput.PersGgst.SchuldAuslGrundSw.Vm);

                // For the NiNoAnt and NoAnt debts in the Inl and Euewr variants, the arguments are
                // ordered by share and not by item: NettoVerm Sat, plain Sat, NettoVerm Vzgd,
                // plain Vzgd, then Vm for both. The compiler will not catch a swapped pair when
                // the values share a type.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldInlNiNoAntVerfueg = BerechnungVerfuegbaresVermSchuldInlNiNoAntVerfueg(ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntNettoVermSw.Vm,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNiNoAntSw.Vm);

                // Euewr NiNoAnt debts follow the same interleaved order.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrNiNoAntVerfueg = BerechnungVerfuegbaresVermSchuldEuewrNiNoAntVerfueg(ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Vm,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNiNoAntSw.Vm);

                // The Ausl NiNoAnt debt has a single triple and no NettoVerm pair.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslNiNoAntVerfueg = BerechnungVerfuegbaresVermSchuldAuslNiNoAntVerfueg(ErbStInput.PersGgst.SchuldAuslNiNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldAuslNiNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldAuslNiNoAntSw.Vm);

                // Inl NoAnt debts use the interleaved pair order again.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldInlNoAntVerfueg = BerechnungVerfuegbaresVermSchuldInlNoAntVerfueg(ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntNettoVermSw.Vm,
                    ErbStInput.PersGgst.SchuldNiBeg13aInlNoAntSw.Vm);

                // Euewr NoAnt debts use the interleaved pair order again.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrNoAntVerfueg = BerechnungVerfuegbaresVermSchuldEuewrNoAntVerfueg(ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntNettoVermSw.Vm,
                    ErbStInput.PersGgst.SchuldNiBeg13aEuewrNoAntSw.Vm);

                // The Ausl NoAnt debt has a single triple.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslNoAntVerfueg = BerechnungVerfuegbaresVermSchuldAuslNoAntVerfueg(ErbStInput.PersGgst.SchuldAuslNoAntSw.Sat,
                    ErbStInput.PersGgst.SchuldAuslNoAntSw.Vzgd,
                    ErbStInput.PersGgst.SchuldAuslNoAntSw.Vm);

                // The debt on AndBeweglKoerperlGgst takes a single triple.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldAndBeweglKoerplGgstVerfueg = BerechnungVerfuegbaresVermSchuldAndBeweglKoerperlGgst28aVerfueg(ErbStInput.PersGgst.SchuldAndBeweglKoerperlGgstSw.Sat,
                    ErbStInput.PersGgst.SchuldAndBeweglKoerperlGgstSw.Vzgd,
                    ErbStInput.PersGgst.SchuldAndBeweglKoerperlGgstSw.Vm);

                // The debt on AndGgst1312100 takes a single triple.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg = BerechnungVerfuegbaresVermSchuldAndGgst131210028aVerfueg(ErbStInput.PersGgst.SchuldAndGgst1312100Sw.Sat,
                    ErbStInput.PersGgst.SchuldAndGgst1312100Sw.Vzgd,
                    ErbStInput.PersGgst.SchuldAndGgst1312100Sw.Vm);

                // Sonstige Schulden take a single triple.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg = BerechnungVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg(ErbStInput.PersGgst.SonstigeSchuldenSw.Sat,
                    ErbStInput.PersGgst.SonstigeSchuldenSw.Vzgd,
                    ErbStInput.PersGgst.SonstigeSchuldenSw.Vm);

                // The Lasten triple is the last debt input. Its Vm share is the same
                // ErbStInput.PersGgst.LastenSw.Vm that both Vermoegensanfall calls receive.
                erbStBerechnung.ErbStVerfuegbaresVermSchuldLast28aVerfueg = BerechnungVerfuegbaresVermSchuldLast28aVerfueg(ErbStInput.PersGgst.LastenSw.Sat,
                    ErbStInput.PersGgst.LastenSw.Vzgd,
                    ErbStInput.PersGgst.LastenSw.Vm);

                //[16] g
                erbStBerechnung.ErbStVerfuegbaresVermAusVerfueg28a = BerechnungVerfuegbaresVermAusVerfueg28a(
                   erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aVerfueg.NiBegFaehiges13aInlLufVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aVerfueg.NiBegFaehiges13aEuewrLufVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslLuf28aVerfueg.NiBegFaehiges13aAuslLufVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aVerfueg.NiBegFaehiges13aInlBetriebVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg.NiBegFaehiges13aEuewrBetriebVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslBetrieb28aVerfueg.NiBegFaehiges13aAuslBetriebVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlGrund28aVerfueg.NiBegFaehiges13aInlGrundVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrGrund28aVerfueg.NiBegFaehiges13aEuewrGrundVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslGrund28aVerfueg.NiBegFaehiges13aAuslGrundVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg.NiBegFaehige13aInlNiNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBegFaehige13aEuewrNiNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslNiNoAnt28aVerfueg.NiBegFaehige13aAuslNiNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aVerfueg.NiBegFaehige13aInlNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg.NiBegFaehige13aEuewrNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermAuslNoAnt28aVerfueg.NiBegFaehige13aAuslNoAntVerfuegSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.WertpapiVerfueg.PVzgdSatVmWertpapiSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.KapforderVerfueg.PVzgdSatVmKapforderSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.VersicherVerfueg.PVzgdSatVmVersicherSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.RentenVerfueg.PVzgdSatVmRentenSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.ZahlmitVerfueg.PVzgdSatVmZahlmitSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.EdelmetVerfueg.PVzgdSatVmEdelmetSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.HausratVerfueg.PVzgdSatVmHausratSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.AndBeweglKoerperlGgstVerfueg.PVzgdSatVmAndBeweglKoerperlGgstSw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.AndGgst1312Verfueg.PVzgdSatVmAndGgst1312100Sw,
                   erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeErwerbeAusVerfuegungen.RechteVerfueg.PVzgdSatVmRechteSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlLuf28aVerfueg.NiBeg13aInlLufVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrLuf28aVerfueg.NiBeg13aEuewrLufVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlBetrieb28aVerfueg.NiBeg13aInlBetriebVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrBetrieb28aVerfueg.NiBeg13aEuewrBetriebVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNiNoAnt28aVerfueg.NiBeg13aInlNiNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNiNoAnt28aVerfueg.NiBeg13aEuewrNiNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermInlNoAnt28aVerfueg.NiBeg13aInlNoAntVerfuegSw,
                   erbStBerechnung.ErbStVerfuegbaresVermEuewrNoAnt28aVerfueg.NiBeg13aEuewrNoAntVerfuegSw);

                // Sums the thirteen disposition-side debt totals. [16] h then combines this sum
                // with Nettowert28aVerfuegSw from [16] g. [17] takes that net value together with
                // the estate-side AnteilNettowertRwSw, the value of assets the heir already owns,
                // the tax share on favoured assets from [15] and four PersGgst amounts, and from
                // these it finds ZuErlassendeSteuer28aSw.
                erbStBerechnung.gegenstaendenZugeordneteSchuldenVerfueg28a = BerechnungGegenstaendenZugeordneteSchuldenVerfueg28a(
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldInlGrundVerfueg.NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrGrundVerfueg.NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslGrundVerfueg.NiBegFaehige13aSchuldAuslGrund28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldInlNiNoAntVerfueg.NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrNiNoAntVerfueg.NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslNiNoAntVerfueg.NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldInlNoAntVerfueg.NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldEuewrNoAntVerfueg.NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldAuslNoAntVerfueg.NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldAndBeweglKoerplGgstVerfueg.NiBegFaehige13aSchuldAndBeweglKoerperlGgst28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldAndGgst131210028aVerfueg.NiBegFaehige13aSchuldAndGgst131210028aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg.NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw,
                    erbStBerechnung.ErbStVerfuegbaresVermSchuldLast28aVerfueg.NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw);

                //[16] h
                erbStBerechnung.verfuegbaresNettoVermAusVerfueg28a = BerechnungVerfuegbaresNettoVermAusVerfueg28a(erbStBerechnung.ErbStVerfuegbaresVermAusVerfueg28a.Nettowert28aVerfuegSw,
                                                                                                                  erbStBerechnung.gegenstaendenZugeordneteSchuldenVerfueg28a);

                //[17]
                erbStBerechnung.ErbStVerfuegbaresVermZuErlassendeSteuer28a = BerechnungZuErlassendeSteuer28a(erbStBerechnung.ErbStVerfuegbaresVermAusReinwert28a.AnteilNettowertRwSw,
                                                                                                              erbStBerechnung.verfuegbaresNettoVermAusVerfueg28a,
                                                                                                              ErbStInput.WertdesDemErwerberBereitsGehoerendenVermoegens,
                                                                                                              erbStBerechnung.ErbStAufteilungDerTariflichenErbSt28a.AufDasBeg13aVermEntfallendeSteuer,
                                                                                                              ErbStInput.PersGgst.PBegAndVermaechtSw.GetValueOrDefault(),
                                                                                                              ErbStInput.PersGgst.PErwerbeAusAuflagenSw.GetValueOrDefault(),
                                                                                                              ErbStInput.PersGgst.PBelAndVermaechtSw.GetValueOrDefault(),
                                                                                                              ErbStInput.PersGgst.PZuLeistendeAuflagenSw.GetValueOrDefault());
            }

            //[18]
            erbStBerechnung.erbStNachZuErlassenderSteuer28a = erbStBerechnung.ErbStNachAuslErbSt.PErbStNachAuslErbStSw - erbStBerechnung.ErbStVerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw;

            // [18] above subtracts the remitted §28a tax from the tax after foreign credit, and
            // both the result and the remitted amount are recorded here. For example, 1,200,000
            // after foreign credit and 300,000 to remit give 900,000. Without the §28a block, the
            // subtraction uses the remitted amount the new result object started with.
            BerechneteWerteErbSt.AddErbStNachZuErlassenderSteuer28aToHash(erbStBerechnung.erbStNachZuErlassenderSteuer28a, erbStBerechnung.ErbStVerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);

            // The minimum tax [19]-[21] is computed only when prior acquisitions sum above zero.
            // Otherwise ErbStNachMindestbetrag is not assigned here, yet it is still passed to
            // [25]-[30] and [31]. The call reads Aufteilungsschluessel19a from Vermoegensanfall
            // and the §27 reduction, and each of these is filled only when its own step ran.
            if (vorerwerbsSummen.SummeSteuerwertVorerwerb > 0)
            {
                //[19]-[21]
                erbStBerechnung.ErbStNachMindestbetrag = BerechneErbStNachMindestbetrag(vorerwerbsSummen.SummeSteuerwertVorerwerb, erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw, ErbStInput, erbStBerechnung.Vermoegensanfall.Aufteilungsschluessel19a,
                                                                                   erbStBerechnung.ErbStNachAuslErbSt.PErbStNachAuslErbStSw,
                                                                                   erbStBerechnung.Steuerermaessigung27.PAnzusetzendeSteuerermaessigung27Sw,
                                                                                   erbStBerechnung.ErbStNachRenten.ErbStNachKapitalwert.SteuerAufDenKapitalwertSw,
                                                                                   ErbStInput.PAnrechenbAuslErbStSw.GetValueOrDefault(),
                                                                                   erbStBerechnung.PGesamterwerbFuerMehrfacherwerb27Sw);

            }

            // The maximum tax [22]-[24] runs under the same condition, from the prior
            // acquisitions' tax value, the tax after foreign credit, the taxable acquisition and
            // the §16 allowance. Both ifs test the same sum, so the minimum and maximum steps
            // always run together or not at all. [25]-[30] then receive both results together with
            // the allowances, reliefs and VerbrauchterFreibetragFuerFiktiveSteuer from the shared
            // Vorerwerb state.
            if (vorerwerbsSummen.SummeSteuerwertVorerwerb > 0)
            {
                //[22]-[24]
                erbStBerechnung.ErbStNachHoechstbetrag = BerechneErbStNachHoechstbetrag(erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerwertVorerwerb,
                    erbStBerechnung.ErbStNachAuslErbSt.PErbStNachAuslErbStSw, erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb.PSteuerpflichtigerErwerbSw,
                    erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag16.PFreibetrag16Sw);

            }

            // [25] - [30]
            erbStBerechnung.ErbStNachRenten = BerechneErbStNachRenten(erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerpflichtigerErwerb,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SteuerwertVorerwerb,
                erbStBerechnung.ErbStNachMindestbetrag,
                erbStBerechnung.ErbStNachHoechstbetrag,
                erbStBerechnung.AufVorerwerbeEntfallendeSteuer,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag16,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag17,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.ErwerbInsgesamt,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1a,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1b,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Freibetrag13Abs1Nr1c,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SonstigeFreibetraege13Abs1Nr2,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13a,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Abzugsbetrag13a,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13c,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.SummeVorwegabschlaegeRwUndVerfueg,
                erbStResultBerechnungDesSteuerpflichtigenErwerbs.Verschonungsabschlag13d,
                erbStBerechnung.ErbStNachHaerteausgleich,
                erbStBerechnung.ErbStNachAuslErbSt,
                BerechneteWerteErbSt.Vorerwerb.VerbrauchterFreibetragFuerFiktiveSteuer);

            // [31]
            erbStBerechnung.ErbStFinalSw = BerechneErbStFinal(erbStBerechnung.erbStNachZuErlassenderSteuer28a,
                erbStBerechnung.ErbStNachHoechstbetrag,
                erbStBerechnung.ErbStNachMindestbetrag,
                erbStBerechnung.ErbStNachRenten.ErbStNachSteuer23);

            // [31] above combines the tax after §28a remission, the maximum and minimum results
            // and ErbStNachSteuer23 from [25]-[30] into ErbStFinalSw. The returned object holds
            // that final value and every intermediate, including those of skipped steps in their
            // initial state.
            return erbStBerechnung;
        }
    }
}
