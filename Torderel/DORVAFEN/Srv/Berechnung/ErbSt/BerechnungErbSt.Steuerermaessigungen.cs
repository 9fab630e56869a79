/*
 * Runs a chain of inheritance tax steps that pass their results on to each other. The tax before
 * hardship relief feeds the hardship relief step, and that result feeds the tariff relief, which
 * feeds the tax for the further acquisition. That tax then feeds the reduction for repeated
 * acquisitions and finally the foreign-tax credit. The copy methods read one value group from
 * ErbStInput.PersGgst at a time, and most steps register their result object with the shared
 * BerechneteWerteErbSt through an Add...ToHash call so that display texts can use it. Defining
 * CODE_ANALYSIS keeps the SuppressMessage attributes in the compiled assembly, because that
 * attribute is conditional on this symbol.
 */
#define CODE_ANALYSIS

using System;
using System.Collections;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;
using Torderel.DORVAFEN.Basis;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed partial class BerechnungErbSt : IBerechnungErbSt
    {
        /// <summary>
        /// Copies the VzgdSatVm total of the reinwert debt group into a new result, but only when
        /// the share numerator is positive.
        /// </summary>
        internal ErbStSchuldBegDBAAuslGrundErbanfall BerechneSchuldBegDBAAuslGrundErbanfall(ReinwertInput reinwertInput, ErbStInput erbStInput)
        {
            var result = new ErbStSchuldBegDBAAuslGrundErbanfall();

            // With a numerator of zero or less, SchuldBegDBAAuslGrundSw keeps the value the new
            // object was created with. The object is still registered below, so display texts
            // always find an entry.
            if (erbStInput.ErbquoteZaehler > 0)
            {
                result.SchuldBegDBAAuslGrundSw = reinwertInput.SchuldBegDBAAuslGrundSw.AbzueglichVzgdSatVm;
            }

            BerechneteWerteErbSt.AddSchuldBegDBAAuslGrundErbanfallToHash(result);
            return result;
        }

        /// <summary>
        /// Takes the Sat, Vzgd and Vm components of one PersGgst value group, plus their VzgdSatVm
        /// total, into a matching result object and registers it. The six methods that follow
        /// repeat this pattern for other asset groups and do no arithmetic of their own.
        /// </summary>
        internal ErbStBegDBAEuewrLufVerfueg BerechneBegDBAEuewrLufVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAEuewrLufVerfueg
            {
                PSatBegDBAEuewrLufSw = erbStInput.PersGgst.BegDBAEuewrLufSw.Sat,
                PVzgdBegDBAEuewrLufSw = erbStInput.PersGgst.BegDBAEuewrLufSw.Vzgd,
                PVmBegDBAEuewrLufSw = erbStInput.PersGgst.BegDBAEuewrLufSw.Vm,
                PSatVzgdVmBegDBAEuewrLufSw = erbStInput.PersGgst.BegDBAEuewrLufSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAEuewrLufVerfuegToHash(result);
            return result;
        }

        internal ErbStBegDBAAuslLufVerfueg BerechneBegDBAAuslLufVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAAuslLufVerfueg
            {
                PSatBegDBAAuslLufSw = erbStInput.PersGgst.BegDBAAuslLufSw.Sat,
                PVzgdBegDBAAuslLufSw = erbStInput.PersGgst.BegDBAAuslLufSw.Vzgd,
                PVmBegDBAAuslLufSw = erbStInput.PersGgst.BegDBAAuslLufSw.Vm,
                PSatVzgdVmBegDBAAuslLufSw = erbStInput.PersGgst.BegDBAAuslLufSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAAuslLufVerfuegToHash(result);
            return result;
        }

        internal ErbStBegDBAEuewrGrundVerfueg BerechneBegDBAEuewrGrundVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAEuewrGrundVerfueg
            {
                PSatBegDBAEuewrGrundSw = erbStInput.PersGgst.BegDBAEuewrGrundSw.Sat,
                PVzgdBegDBAEuewrGrundSw = erbStInput.PersGgst.BegDBAEuewrGrundSw.Vzgd,
                PVmBegDBAEuewrGrundSw = erbStInput.PersGgst.BegDBAEuewrGrundSw.Vm,
                PSatVzgdVmBegDBAEuewrGrundSw = erbStInput.PersGgst.BegDBAEuewrGrundSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAEuewrGrundVerfuegToHash(result);
            return result;
        }

        internal ErbStBegDBAAuslGrundVerfueg BerechneBegDBAAuslGrundVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAAuslGrundVerfueg
            {
                PSatBegDBAAuslGrundSw = erbStInput.PersGgst.BegDBAAuslGrundSw.Sat,
                PVzgdBegDBAAuslGrundSw = erbStInput.PersGgst.BegDBAAuslGrundSw.Vzgd,
                PVmBegDBAAuslGrundSw = erbStInput.PersGgst.BegDBAAuslGrundSw.Vm,
                PSatVzgdVmBegDBAAuslGrundSw = erbStInput.PersGgst.BegDBAAuslGrundSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAAuslGrundVerfuegToHash(result);
            return result;
        }

        internal ErbStBegDBAEuewrBetriebVerfueg BerechneBegDBAEuewrBetriebVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAEuewrBetriebVerfueg
            {
                PSatBegDBAEuewrBetriebSw = erbStInput.PersGgst.BegDBAEuewrBetriebSw.Sat,
                PVzgdBegDBAEuewrBetriebSw = erbStInput.PersGgst.BegDBAEuewrBetriebSw.Vzgd,
                PVmBegDBAEuewrBetriebSw = erbStInput.PersGgst.BegDBAEuewrBetriebSw.Vm,
                PSatVzgdVmBegDBAEuewrBetriebSw = erbStInput.PersGgst.BegDBAEuewrBetriebSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAEuewrBetriebVerfuegToHash(result);
            return result;
        }

        internal ErbStBegDBAAuslBetriebVerfueg BerechneBegDBAAuslBetriebVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStBegDBAAuslBetriebVerfueg
            {
                PSatBegDBAAuslBetriebSw = erbStInput.PersGgst.BegDBAAuslBetriebSw.Sat,
                PVzgdBegDBAAuslBetriebSw = erbStInput.PersGgst.BegDBAAuslBetriebSw.Vzgd,
                PVmBegDBAAuslBetriebSw = erbStInput.PersGgst.BegDBAAuslBetriebSw.Vm,
                PSatVzgdVmBegDBAAuslBetriebSw = erbStInput.PersGgst.BegDBAAuslBetriebSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddBegDBAAuslBetriebVerfuegToHash(result);
            return result;
        }

        /// <summary>
        /// Uses the same copy pattern as the asset groups above, here for the debt group of
        /// SchuldBegDBAEuewrGrundSw.
        /// </summary>
        internal ErbStSchuldBegDBAEuewrGrundVerfueg BerechneSchuldBegDBAEuewrGrundVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStSchuldBegDBAEuewrGrundVerfueg
            {
                PSatSchuldBegDBAEuewrGrundSw = erbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Sat,
                PVzgdSchuldBegDBAEuewrGrundSw = erbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Vzgd,
                PVmSchuldBegDBAEuewrGrundSw = erbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.Vm,
                PSatVzgdVmSchuldBegDBAEuewrGrundSw = erbStInput.PersGgst.SchuldBegDBAEuewrGrundSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddSchuldBegDBAEuewrGrundVerfuegToHash(result);
            return result;
        }

        /// <summary>
        /// Uses the same copy pattern for the debt group of SchuldBegDBAAuslGrundSw. This is the
        /// per-person counterpart of the reinwert value handled in
        /// BerechneSchuldBegDBAAuslGrundErbanfall.
        /// </summary>
        internal ErbStSchuldBegDBAAuslGrundVerfueg BerechneSchuldBegDBAAuslGrundVerfueg(ErbStInput erbStInput)
        {
            var result = new ErbStSchuldBegDBAAuslGrundVerfueg
            {
                PSatSchuldBegDBAAuslGrundSw = erbStInput.PersGgst.SchuldBegDBAAuslGrundSw.Sat,
                PVzgdSchuldBegDBAAuslGrundSw = erbStInput.PersGgst.SchuldBegDBAAuslGrundSw.Vzgd,
                PVmSchuldBegDBAAuslGrundSw = erbStInput.PersGgst.SchuldBegDBAAuslGrundSw.Vm,
                PSatVzgdVmSchuldBegDBAAuslGrundSw = erbStInput.PersGgst.SchuldBegDBAAuslGrundSw.VzgdSatVm
            };
            BerechneteWerteErbSt.AddSchuldBegDBAAuslGrundVerfuegToHash(result);
            return result;
        }

        /// <summary>
        /// Applies the table rate as a percentage to the rounded taxable acquisition, for example
        /// 100,000 × 15 / 100 = 15,000. The result is not rounded and, unlike most steps here, is
        /// not registered with BerechneteWerteErbSt.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStErbStVorHaerteausgleich BerechneErbStVorHaerteausgleich(decimal steuerpflichtigerErwerbAbgerundetSw, ErbStSteuersatzNachTabelle erbStSteuersatzNachTabelle)
        {
            Guard.ArgumentNotNull(erbStSteuersatzNachTabelle, "erbStSteuersatzNachTabelle");

            return new ErbStErbStVorHaerteausgleich
            {
                PErbStVorHaerteausgleichSw = steuerpflichtigerErwerbAbgerundetSw * erbStSteuersatzNachTabelle.SteuersatzFuerErwerb / 100
            };
        }

        /// <summary>
        /// Compares the plain tariff tax with the tax at the lower value limit plus a share of the
        /// amount by which the base exceeds that limit, and keeps the smaller of the two. Example:
        /// a limit of 75,000 at 7 % gives 5,250, and a base of 80,000 at 11 % gives 8,800. The tax
        /// difference is 3,550, and the base difference of 5,000 at half gives 2,500. Since 2,500
        /// &lt; 3,550, the tax becomes 7,750 and the relief 1,050.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public ErbStErbStNachHaerteausgleich BerechneErbStNachHaerteausgleich(decimal untereWertgrenze, int steuersatzFuerUntereWertgrenze, ErbStErbStVorHaerteausgleich erbStVorHaerteausgleich, ErbStSteuersatzNachTabelle erbStSteuersatzNachTabelle, decimal BMGErwerbFuerTabelle)
        {
            Guard.ArgumentNotNull(steuersatzFuerUntereWertgrenze, "steuersatzFuerUntereWertgrenze");
            Guard.ArgumentNotNull(erbStVorHaerteausgleich, "erbStVorHaerteausgleich");
            Guard.ArgumentNotNull(erbStSteuersatzNachTabelle, "erbStSteuersatzNachTabelle");

            // The lower limit's own rate comes from the caller, while the share factor below
            // depends on the acquisition's table rate.
            var result = new ErbStErbStNachHaerteausgleich {PErbStAufDieUntereWertgrenze = untereWertgrenze * steuersatzFuerUntereWertgrenze / 100};
            result.PDifferenzErbStVorHaerteausgleichUndErbStUntereWertgrenzeSw = erbStVorHaerteausgleich.PErbStVorHaerteausgleichSw - result.PErbStAufDieUntereWertgrenze;
            result.PDifferenzBMGErwerbUndUntereWertgrenzeSw = BMGErwerbFuerTabelle - untereWertgrenze;

            // Rates up to and including 30 take half of the excess over the limit.
            if (erbStSteuersatzNachTabelle.SteuersatzFuerErwerb <= 30)
            {
                result.PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw = result.PDifferenzBMGErwerbUndUntereWertgrenzeSw * 0.5M;
            }

            // Rates above 30 up to 50 take three quarters. For a rate above 50 neither branch
            // runs, so the share keeps the value the new object was created with.
            if (erbStSteuersatzNachTabelle.SteuersatzFuerErwerb > 30 && erbStSteuersatzNachTabelle.SteuersatzFuerErwerb <= 50)
            {
                result.PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw = result.PDifferenzBMGErwerbUndUntereWertgrenzeSw * 0.75M;
            }



            // The relief applies only when the capped amount is strictly lower than the plain
            // tariff tax. On equality the plain tax is kept and the relief is zero.
            if (result.PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw < result.PDifferenzErbStVorHaerteausgleichUndErbStUntereWertgrenzeSw)
            {
                result.PErbStNachHaerteausgleichSw = result.PErbStAufDieUntereWertgrenze + result.PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw;
                result.PHaerteausgleichSw = result.PDifferenzErbStVorHaerteausgleichUndErbStUntereWertgrenzeSw - result.PDifferenzBMGErwerbUndUntereWertgrenzeAnteiligSw;

            }
            else
            {
                result.PErbStNachHaerteausgleichSw = erbStVorHaerteausgleich.PErbStVorHaerteausgleichSw;
                result.PHaerteausgleichSw = 0.00M;
            }

            return result;
        }

        /// <summary>
        /// Computes the tax on the prior acquisition as if it fell into tax class I. It reads the
        /// rounded taxable value from BerechneteWerteErbSt.Vorerwerb, so that value must be set
        /// before this call. The rate comes from ErmittleSteuersatzNachTabelle for Klasse_i, and no
        /// hardship relief is applied.
        /// </summary>
        public decimal steuerAufVorerwerbInSteuerklasseI()
        {
            decimal steuerpflichtigerWert = BerechneteWerteErbSt.Vorerwerb.SteuerpflichtigerWertVorerwerbGerundet;
            var tabellenwerkInKlasseI = new ErbStSteuersatzNachTabelle();
            tabellenwerkInKlasseI = ErmittleSteuersatzNachTabelle(steuerpflichtigerWert, Steuerklasse.I);
            return steuerpflichtigerWert * tabellenwerkInKlasseI.SteuersatzFuerErwerb / 100;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pAbzugsbetragDerSchulden13aAusErbfallSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pAbzugsbetragDerSchulden13aAusVerfuegungenSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pVerschonungsabschlag13cSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pVermoegensanfall")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "pAbzugsbetragDerSchulden13dAusVerfuegungenSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gesamtwertNiBegSchuldOhneZuordnungSw")]
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gesamtwertNiBegSchuldMitZuordnungSw")]
        public ErbStErbStNachTarifbegrenzung BerechneErbStNachTarifbegrenzung(ErbStErbStNachHaerteausgleich haerteausgleichEigeneSteuerklasse, ErbStErbStNachHaerteausgleich haerteausgleichInSteuerklasseI, decimal pAbzugsbetragDerSchulden13aAusErbfallSw, decimal pAbzugsbetragDerSchulden13aAusVerfuegungenSw, decimal pAbzugsbetragDerSchulden13dAusVerfuegungenSw, decimal pVerschonungsabschlag13cSw, decimal summeEntrichteteSteuerVorerwerb, decimal steuerVorerwerbSw, decimal pVermoegensanfall, decimal aufteilungsschluessel19a)
        {
            Guard.ArgumentNotNull(haerteausgleichEigeneSteuerklasse, "haerteausgleichEigeneSteuerklasse");
            Guard.ArgumentNotNull(haerteausgleichInSteuerklasseI, "haerteausgleichInSteuerklasseI");

            var result = new ErbStErbStNachTarifbegrenzung();
            result.ErbStEigeneSteuerklasseNachAufteilungsschluessel = (haerteausgleichEigeneSteuerklasse.PErbStNachHaerteausgleichSw - summeEntrichteteSteuerVorerwerb) * aufteilungsschluessel19a;
            result.ErbStEigeneSteuerklasseNachAufteilungsschluessel = Math.Ceiling(result.ErbStEigeneSteuerklasseNachAufteilungsschluessel);
            result.ErbStSteuerklasseINachAufteilungsschluessel = (haerteausgleichInSteuerklasseI.PErbStNachHaerteausgleichSw - steuerVorerwerbSw) * aufteilungsschluessel19a;
            result.ErbStSteuerklasseINachAufteilungsschluessel = Math.Floor(result.ErbStSteuerklasseINachAufteilungsschluessel);
            result.PEntlastungsbetrag19a = result.ErbStEigeneSteuerklasseNachAufteilungsschluessel - result.ErbStSteuerklasseINachAufteilungsschluessel;

            BerechneteWerteErbSt.AddErbStNachTarifbegrenzung19aToHash(result, haerteausgleichInSteuerklasseI.PErbStNachHaerteausgleichSw);

            return result;
        }

        /// <summary>
        /// Takes the larger of the recorded prior tax and the fictitious prior tax. When the two
        /// are equal, the fictitious one is taken, which gives the same amount.
        /// </summary>
        public ErbStAufVorerwerbeEntfallendeSteuer BerechneAufVorerwerbeEntfallendeSteuer(decimal abzugsbetragFuerVorerwerb, decimal fiktiveSteuerAufVorerwerb)
        {
            var result = new ErbStAufVorerwerbeEntfallendeSteuer();
            result.PErfassteSteuerAufVorerwerbe = abzugsbetragFuerVorerwerb;
            result.FiktiveSteuer = fiktiveSteuerAufVorerwerb;

            if (result.PErfassteSteuerAufVorerwerbe > result.FiktiveSteuer)
            {
                result.PAnzusetzendeSteuerAufVorerwerbe = result.PErfassteSteuerAufVorerwerbe;
            }
            else
            {
                result.PAnzusetzendeSteuerAufVorerwerbe = result.FiktiveSteuer;
            }

            BerechneteWerteErbSt.AddAufVorerwerbeEntfallendeSteuerToHash(result);
            return result;
        }

        /// <summary>
        /// Takes the tax after hardship relief, minus the tax set for prior acquisitions, minus the
        /// tariff relief. For example, 20,000 − 3,000 − 6,000 = 11,000.
        /// </summary>
        public ErbStErbStFuerWeiterenErwerb BerechneErbStFuerWeiterenErwerb(ErbStErbStNachHaerteausgleich erbStNachHaerteausgleich, ErbStErbStNachTarifbegrenzung erbStNachTarifbegrenzung, decimal aufVorerwerbeEntfallendeSteuer)
        {
            Guard.ArgumentNotNull(erbStNachHaerteausgleich, "erbStNachHaerteausgleich");
            Guard.ArgumentNotNull(erbStNachTarifbegrenzung, "erbStNachTarifbegrenzung");            
            var result = new ErbStErbStFuerWeiterenErwerb();
            result.PErbStFuerWeiterenErwerbSw = erbStNachHaerteausgleich.PErbStNachHaerteausgleichSw - aufVorerwerbeEntfallendeSteuer - erbStNachTarifbegrenzung.PEntlastungsbetrag19a;

            // A negative result is floored at zero, so later steps such as the reduction cap and
            // the foreign credit never start from a negative tax.
            if (result.PErbStFuerWeiterenErwerbSw < 0.00M)
            {
                result.PErbStFuerWeiterenErwerbSw = 0.00M;
            }

            BerechneteWerteErbSt.AddErbStFuerWeiterenErwerbToHash(result);
            return result;
        }

        /// <summary>
        /// Builds the total acquisition used as the divisor in BerechneSteuerermaessigung27.
        /// Acquisition costs are added, and every relief, allowance, deduction and the
        /// prior-acquisition value are subtracted. The sum is not clamped, so it can be zero or
        /// negative, and the reduction step handles that case.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal BerechneGesamterwerbFuerMehrfacherwerb27(decimal erbfallkosten, decimal erwerbInsgesamtSw, decimal verschonungsabschlag13aSw, decimal verschonungsabschlag13cSw, decimal vorwegabschlagSw, decimal freibetrag13Abs1Nr1aSw, decimal freibetrag13Abs1Nr1bSw, decimal freibetrag13Abs1Nr1cSw, decimal sonstigeFreibertraege13Abs1Nr2Sw, decimal abzugsbetrag13aSw, decimal verschonungsabschlag13dSw, decimal anzusetzenderSteuerwertVorerwerbSw)
        {
            return erwerbInsgesamtSw
                + erbfallkosten
                - verschonungsabschlag13aSw
                - verschonungsabschlag13cSw
                - freibetrag13Abs1Nr1aSw
                - freibetrag13Abs1Nr1bSw
                - freibetrag13Abs1Nr1cSw
                - sonstigeFreibertraege13Abs1Nr2Sw
                - abzugsbetrag13aSw
                - vorwegabschlagSw
                - verschonungsabschlag13dSw
                - anzusetzenderSteuerwertVorerwerbSw;
        }

        /// <summary>
        /// Maps the year count to a reduction percentage in steps: 0–1 gives 50, 2 gives 45, 3
        /// gives 40, 4 gives 35, 5 gives 30, 6 gives 25, 7–8 gives 20 and 9–10 gives 10. Any other
        /// value, including a negative one, gives 0.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public decimal ErmittleProzentsatzFuerMehrfacherwerb(int jahreZwischen2Daten)
        {
            decimal prozentsatzFuerMehrfacherwerb;

            switch (jahreZwischen2Daten)
            {
                case 0:
                case 1:
                    prozentsatzFuerMehrfacherwerb = 50.00M;
                    break;
                case 2:
                    prozentsatzFuerMehrfacherwerb = 45.00M;
                    break;
                case 3:
                    prozentsatzFuerMehrfacherwerb = 40.00M;
                    break;
                case 4:
                    prozentsatzFuerMehrfacherwerb = 35.00M;
                    break;
                case 5:
                    prozentsatzFuerMehrfacherwerb = 30.00M;
                    break;
                case 6:
                    prozentsatzFuerMehrfacherwerb = 25.00M;
                    break;
                case 7:
                case 8:
                    prozentsatzFuerMehrfacherwerb = 20.00M;
                    break;
                case 9:
                case 10:
                    prozentsatzFuerMehrfacherwerb = 10.00M;
                    break;
                default:
                    prozentsatzFuerMehrfacherwerb = 0.00M;
                    break;
            }
            return prozentsatzFuerMehrfacherwerb;
        }

        /// <summary>
        /// Works out a reduction for each entry of ErbStInput.MehrfacheErwerbeListe and caps the
        /// sum at the tax for the further acquisition. One result object is reused for every entry,
        /// so after the loop its per-entry fields hold the last entry's values. Only
        /// PSteuerermaessigungDieAufDasBeg13aVermEntfaellt and PSteuerermaessigung27VorlaeufigSw
        /// add up across entries.
        /// </summary>
        public ErbStSteuerermaessigung27 BerechneSteuerermaessigung27(decimal steuerFuerWeiterenErwerbSw,
                                                                      decimal PGesamterwerbFuerMehrfacherwerb27,
                                                                      bool anzeigeDerTextbausteine)
        {
            var result = new ErbStSteuerermaessigung27();
            // Collects one Hashtable of display values per entry. The list is handed on only when
            // anzeigeDerTextbausteine is set.
            ArrayList r = new ArrayList();

            foreach (EFMehrfacheErwerbeDaten mehrfErw in ErbStInput.MehrfacheErwerbeListe)
            {
                Hashtable hashtable = new Hashtable();

                hashtable.Add("SBEZEICHNUNG_MEHRFACHERWERB", mehrfErw.Bezeichnung);

                // A missing amount counts as zero in the calculation, but the hashtable receives
                // the raw nullable value, so display readers may see null.
                result.PWertDesVermoegensAktuellerErbfallSw = mehrfErw.Steuerwert ?? 0.0M;
                hashtable.Add("PWertDesVermoegensAktuellerErbfallSw", mehrfErw.Steuerwert);

                result.PDavonBeg13aVermAktuellerErbfallSw = mehrfErw.DavonBeg13aVerm ?? 0.0M;
                hashtable.Add("PDvaonBeg13aVermAktuellerErbfallSw", mehrfErw.DavonBeg13aVerm);

                result.PWertDerSchuldenAktuellerErbfallSw = mehrfErw.SchuldenAktuell ?? 0.0M;
                hashtable.Add("PWertDerSchuldenAktuellerErbfallSw", mehrfErw.SchuldenAktuell);

                result.PNettowertAktuellerErbfallSw = result.PWertDesVermoegensAktuellerErbfallSw - result.PWertDerSchuldenAktuellerErbfallSw;
                hashtable.Add("PNettowertAktuellerErbfallSw", result.PNettowertAktuellerErbfallSw);

                result.PWertDesVermoegensVorherigerErbfallSw = mehrfErw.VermErsterwerb ?? 0.0M;
                hashtable.Add("PWertDesVermoegensVorherigerErbfallSw", mehrfErw.VermErsterwerb);

                result.PWertDerSchuldenVorherigerErbfallSw = mehrfErw.SchuldenErsterwerb ?? 0.0M;
                hashtable.Add("PWertDerSchuldenVorherigerErbfallSw", mehrfErw.SchuldenErsterwerb);

                result.PNettowertVorherigerErbfallSw = result.PWertDesVermoegensVorherigerErbfallSw - result.PWertDerSchuldenVorherigerErbfallSw;
                hashtable.Add("PNettowertVorherigerErbfallSw", result.PNettowertVorherigerErbfallSw);

                // Uses the lower of the current and the earlier net value. On a tie, the current
                // value is used.
                if (result.PNettowertAktuellerErbfallSw <= result.PNettowertVorherigerErbfallSw)
                {
                    result.PNiedrigererNettowertSw = result.PNettowertAktuellerErbfallSw;
                }
                else
                {
                    result.PNiedrigererNettowertSw = result.PNettowertVorherigerErbfallSw;
                }
                hashtable.Add("PNiedrigererNettowertSw", result.PNiedrigererNettowertSw);

                // Expresses the lower net value as a percentage of the total acquisition with two
                // decimals, rounded up. Example: 40,000 / 150,000 × 10,000 = 2,666.67, which
                // rounds up to 2,667 and divides to 26.67. A total of zero or less gives 0 and
                // avoids a division by zero.
                if (PGesamterwerbFuerMehrfacherwerb27 > 0.00M)
                {
                    result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw = Math.Ceiling(result.PNiedrigererNettowertSw / PGesamterwerbFuerMehrfacherwerb27 * 10000);
                    result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw = result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw / 100;
                }
                else
                {
                    result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw = 0.00M;
                }
                hashtable.Add("PVerhaeltnisBegVermoegen27ZuGesamterwerbSw", result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw);
                hashtable.Add("PGesamterwerbFuerMehrfacherwerb27", PGesamterwerbFuerMehrfacherwerb27);

                // Takes that percentage of the tax for the further acquisition, rounded up. For
                // example, 26.67 × 12,000 / 100 = 3,200.4, which becomes 3,201.
                result.PAnteilSteuerAnSteuerFuerWeiterenErwerbSw = Math.Ceiling(result.PVerhaeltnisBegVermoegen27ZuGesamterwerbSw * steuerFuerWeiterenErwerbSw / 100);
                hashtable.Add("PErbStWeitererErwerbSw", steuerFuerWeiterenErwerbSw);
                hashtable.Add("PAnteilSteuerAnSteuerFuerWeiterenErwerbSw", result.PAnteilSteuerAnSteuerFuerWeiterenErwerbSw);

                // The year count is the value CalculateAgeAt returns for the first-acquisition
                // date at ErbStInput.VorgangStichtag, plus one. If CalculateAgeAt returns 2, the
                // count is 3 and the rate is 40 %. A missing date falls back to DateTime.MinValue.
                result.JahreZwischenMehrfacherwerbUndJetzterwerb = mehrfErw.DatumErsterwerb.GetValueOrDefault().CalculateAgeAt(ErbStInput.VorgangStichtag) + 1;
                hashtable.Add("JahreZwischenMehrfacherwerbUndJetzterwerb", result.JahreZwischenMehrfacherwerbUndJetzterwerb);
                // Keeps the first ten characters of the current-culture text form of the date.
                // This requires that form to be at least ten characters long.
                string datumErsterwerb = Convert.ToString(mehrfErw.DatumErsterwerb.GetValueOrDefault()).Substring(0, 10);
                hashtable.Add("SDATUMERSTERWERB", datumErsterwerb);
                string datumAktuellerwerb = Convert.ToString(ErbStInput.VorgangStichtag).Substring(0, 10);
                hashtable.Add("SDATUMAKTUELLERERWERB", datumAktuellerwerb);

                result.ProzentsatzErmaessigung27 = ErmittleProzentsatzFuerMehrfacherwerb(result.JahreZwischenMehrfacherwerbUndJetzterwerb);
                hashtable.Add("ProzentsatzErmaessigung27", result.ProzentsatzErmaessigung27);

                // Applies the percentage to the tax share, rounded up; for example, 3,201 × 40 /
                // 100 = 1,280.4, which becomes 1,281. A zero percentage skips the calculation and
                // yields zero.
                if (result.ProzentsatzErmaessigung27 > 0.00M)
                {
                    result.Steuerermaessigung27VorHoechstgrenzeSw = Math.Ceiling(result.PAnteilSteuerAnSteuerFuerWeiterenErwerbSw * result.ProzentsatzErmaessigung27 / 100);
                }
                else
                {
                    result.Steuerermaessigung27VorHoechstgrenzeSw = 0.00M;
                }
                hashtable.Add("Steuerermaessigung27VorHoechstgrenzeSw", result.Steuerermaessigung27VorHoechstgrenzeSw);

                // The cap is the same percentage of the tax on the first acquisition, rounded up;
                // 40 % of 2,000 gives 800. A missing first tax gives a cap of zero and therefore
                // no reduction for this entry.
                result.Hoechstgrenze27Abs3Sw = Math.Ceiling(result.ProzentsatzErmaessigung27 * mehrfErw.SteuerErsterwerb.GetValueOrDefault() / 100);
                hashtable.Add("PSteuerersterwerbSw", mehrfErw.SteuerErsterwerb.GetValueOrDefault());
                hashtable.Add("Hoechstgrenze27Abs3Sw", result.Hoechstgrenze27Abs3Sw);
                // The smaller of the cap and the uncapped reduction applies; in the example
                // min(800, 1,281) = 800. On equality the cap is used, which is the same amount.
                if (result.Hoechstgrenze27Abs3Sw <= result.Steuerermaessigung27VorHoechstgrenzeSw)
                {
                    result.AnzusetzendeSteuerermaessigung27Einzeln = result.Hoechstgrenze27Abs3Sw;
                }
                else
                {
                    result.AnzusetzendeSteuerermaessigung27Einzeln = result.Steuerermaessigung27VorHoechstgrenzeSw;
                }
                hashtable.Add("AnzusetzendeSteuerermaessigung27Einzeln", result.AnzusetzendeSteuerermaessigung27Einzeln);

                // Accumulates the part of the reduction attributable to 13a assets in proportion
                // to their share of the current asset value. Math.Round here rounds to whole
                // units, with midpoints going to the even number. A zero or negative asset value
                // adds nothing and avoids a division by zero.
                if (result.PWertDesVermoegensAktuellerErbfallSw > 0.00M)
                {
                    result.PSteuerermaessigungDieAufDasBeg13aVermEntfaellt = result.PSteuerermaessigungDieAufDasBeg13aVermEntfaellt + Math.Round(result.PDavonBeg13aVermAktuellerErbfallSw * result.AnzusetzendeSteuerermaessigung27Einzeln / result.PWertDesVermoegensAktuellerErbfallSw);
                }
                else
                {
                    result.PSteuerermaessigungDieAufDasBeg13aVermEntfaellt = result.PSteuerermaessigungDieAufDasBeg13aVermEntfaellt + 0.00M;
                }

                // Sums the capped reductions of all entries before the overall cap below.
                result.PSteuerermaessigung27VorlaeufigSw = result.PSteuerermaessigung27VorlaeufigSw + result.AnzusetzendeSteuerermaessigung27Einzeln;
                r.Add(hashtable);
            }

            // The total reduction can never exceed the tax for the further acquisition. On
            // equality the summed value is used.
            if (result.PSteuerermaessigung27VorlaeufigSw <= steuerFuerWeiterenErwerbSw)
            {
                result.PAnzusetzendeSteuerermaessigung27Sw = result.PSteuerermaessigung27VorlaeufigSw;
            }
            else
            {
                result.PAnzusetzendeSteuerermaessigung27Sw = steuerFuerWeiterenErwerbSw;
            }
            // Without display texts the result is still returned but is not registered with
            // BerechneteWerteErbSt.
            if (anzeigeDerTextbausteine)
            {
                BerechneteWerteErbSt.AddSteuerermaessigung27ToHash(result, steuerFuerWeiterenErwerbSw, PGesamterwerbFuerMehrfacherwerb27, r);
            }
            return result;
        }

        /// <summary>
        /// Subtracts the repeated-acquisition reduction and the creditable foreign tax from the tax
        /// for the further acquisition. AsZeroIfNegative is then applied to the difference.
        /// </summary>
        public ErbStErbStNachAuslErbSt BerechneErbStNachAuslErbSt(
            ErbStErbStFuerWeiterenErwerb erbStFuerWeiterenErwerb,
            ErbStSteuerermaessigung27 erbStSteuermaessigung27,
            ErbStInput erbStInput)
        {
            Guard.ArgumentNotNull(erbStFuerWeiterenErwerb, "erbStFuerWeiterenErwerb");
            Guard.ArgumentNotNull(erbStSteuermaessigung27, "erbStSteuermaessigung27");
            Guard.ArgumentNotNull(erbStInput, "erbStInput");

            var result = new ErbStErbStNachAuslErbSt();

            // Caps the creditable foreign tax at the tax for the further acquisition and writes
            // the capped value back into erbStInput. Anything that reads PAnrechenbAuslErbStSw
            // after this call sees the capped amount. Example: a foreign tax of 12,000 against a
            // tax of 10,000 becomes 10,000.
            if (erbStInput.PAnrechenbAuslErbStSw.GetValueOrDefault() > erbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw)
            {
                erbStInput.PAnrechenbAuslErbStSw = erbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw;
            }


            // Continuing the example: 10,000 − 800 − 10,000 = −800 before AsZeroIfNegative. A
            // missing foreign tax counts as zero.
            result.PErbStNachAuslErbStSw = erbStFuerWeiterenErwerb.PErbStFuerWeiterenErwerbSw -
                                        erbStSteuermaessigung27.PAnzusetzendeSteuerermaessigung27Sw -
                                        erbStInput.PAnrechenbAuslErbStSw.GetValueOrDefault();

            result.PErbStNachAuslErbStSw = result.PErbStNachAuslErbStSw.AsZeroIfNegative();

            BerechneteWerteErbSt.AddErbStNachAuslErbStToHash(result);

            return result;
        }
    }
}
