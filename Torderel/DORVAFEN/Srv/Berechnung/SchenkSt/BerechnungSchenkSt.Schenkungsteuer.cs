/*
 * Works out the gift tax for one acquisition in a single long method of the partial class. It
 * reads every input from SchenkStGegenstaende and writes intermediate results into the shared
 * BerechneteWerte object, which also collects the report values through its many ...ToHash and
 * AddToHash calls. The steps run in a fixed order: prior-gift sums, relief-eligible asset values
 * and the thresholds built from them, the gift amount and market values, allowances and relief
 * amounts, liabilities and the value of the acquisition, the split, and a first tax run. After
 * that, prior gifts and a donor-borne tax can trigger a second split and tax run. The minimum,
 * maximum and annuity rules are then applied. The method returns the SchenkStWertDesErwerbs it
 * fills along the way, and it writes capped cost fields back into SchenkStGegenstaende.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.Srv.Data;
    using JetBrains.Annotations;
    using Torderel.DORVAFEN.Srv.Berechnung.Vorerwerbe;

    /// <summary>
    /// Berechnung der Schenkung
    /// </summary>
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        /// <summary>
        /// Berechnung der Schenkungsteuer
        /// </summary>
        /// <returns>Wert des Erwerbs</returns>

        #region SharpLizard warning suppression
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        #endregion
        [NotNull]public SchenkStWertDesErwerbs BerechnungDerSchSt()
        {
            // Sums the earlier gifts in VorerwerbeListe as at the date of this gift. verVersOut is
            // read all through the method. Its SummeSteuerwertVorerwerb selects the prior-gift
            // branch and the minimum and maximum branches. Its used-allowance sums
            // SummeVerbrFb131Ac and SummeVerbrFb131B feed the household-goods values and the total
            // acquisition.
            var verVersOut = BerechnungVorerwerbe.ErmittleVorerwerbsSummen(SchenkStGegenstaende.VorerwerbeListe, SchenkStGegenstaende.VorgangStichtag);

            // The result object is filled step by step and returned at the end. Fields such as
            // MassgeblErwerb, SteuerNachTarifbegrenzung and WertVorerwerbFuerNaechstenErwerb are
            // written several times below, and the caller sees only the last write.
            var wertDesErwerb = new SchenkStWertDesErwerbs();
            // These two calls pass the other-acquisition tax values on to BerechneteWerte. Nothing
            // they might return is used here.
            BerechneteWerte.SonstigerErwerbSwToHash(SchenkStGegenstaende.SonstigerErwerbSw);
            BerechneteWerte.SonstigerErwerbAusEinzelerfassungSwToHash(SchenkStGegenstaende.SonstigerErwerbAusEinzelerfassungSw);

            // The relief-eligible domestic real estate value is taken unchanged. The other
            // categories just below go through AnzusetzendesBeguenstigtesVermoegen with the option
            // and clause flags; this one does not.
            wertDesErwerb.BegGrundvermRW = SchenkStGegenstaende.Beg13aInlGrundSw.Gesamtwert;
            // wertDesErwerb is handed to IsDKlausel, and wertDesErwerb.IsDKlausel is read right
            // after. This call must therefore come before the eight category calls, and before
            // every later step that passes the flag on.
            IsDKlausel(SchenkStGegenstaende, wertDesErwerb);

            // Each of the eight categories gets its relief-eligible value from two input parts,
            // its Bis20 total and its Gr20BisKleiner90 total. All eight use the same
            // IsOptionsantrag13a100Prozent and IsDKlausel flags, so one rule covers every
            // category. The results stay on wertDesErwerb and feed GetBegVermRw and the report
            // lines near the end.
            wertDesErwerb.BegInlBVRW = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.InlBetriebVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.InlBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegEuewrBvRw = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.EuewrBetriebVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegInlLuFRW = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.InlLufVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.InlLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegEWREULuFRW = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.EuewrLufVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.EuewrLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegInlNiNoAntRW = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegEWREUNiNoAntRW = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegInlNoAntRw = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert);
            wertDesErwerb.BegEuewrNoAntRw = AnzusetzendesBeguenstigtesVermoegen(SchenkStGegenstaende.IsOptionsantrag13a100Prozent, wertDesErwerb.IsDKlausel, SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermBis20Sw.Gesamtwert, SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert);

            // Combines the partnership joint-asset shares for usufruct and for other acquisitions.
            // Each share comes in Bis20, Gr20BisKleiner90 and Ab90 parts, together with their
            // capital values and net administrative asset shares, under the option flag. The
            // result is stored on BerechneteWerte because GetBegVermRw reads its
            // Beg13AAnteilDesNiessbrauchsPersGesSw immediately afterwards.
            BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes =
               GetBeguenstigterNiessbrauch13AAnPersGes(
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw,
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw,
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw,
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw,
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw,
                   SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw,
                   SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                   SchenkStGegenstaende.KapWertPersGesAntNiessbrauchBis20Sw,
                   SchenkStGegenstaende.KapWertPersGesAntNiessbrauchGr20BisKleiner90Sw,
                   SchenkStGegenstaende.KapWertPersGesAntSonstErwerbBis20Sw,
                   SchenkStGegenstaende.KapWertPersGesAntSonstErwerbGr20BisKleiner90Sw,
                   SchenkStGegenstaende.AnteiligesNettoVerwaltVermNiessbrauchBis20Sw,
                   SchenkStGegenstaende.AnteiligesNettoVerwaltVermNiessbrauchGr20BisKleiner90Sw,
                   SchenkStGegenstaende.AnteiligesNettoVerwaltVermSonstErwerbBis20Sw,
                   SchenkStGegenstaende.AnteiligesNettoVerwaltVermSonstErwerbGr20BisKleiner90Sw);

            // Builds BegVermRw from the eight category results, the relief-eligible EU/EEA real
            // estate, the partnership usufruct share and the raw Bis20 parts of each category. The
            // option and clause flags and the third-party transfer are applied, and an unset UebertragDritte
            // counts as 0. BegVermRw.BegVermRw is the figure that gates the 13a block, the
            // hints and the appendix explanation further down.
            BerechneteWerte.BegVermRw = GetBegVermRw(
                wertDesErwerb.BegInlLuFRW,
                wertDesErwerb.BegEWREULuFRW,
                wertDesErwerb.BegGrundvermRW,
                SchenkStGegenstaende.Beg13aEuewrGrundSw.Gesamtwert,
                wertDesErwerb.BegInlBVRW,
                wertDesErwerb.BegEuewrBvRw,
                wertDesErwerb.BegInlNiNoAntRW,
                wertDesErwerb.BegEWREUNiNoAntRW,
                wertDesErwerb.BegInlNoAntRw,
                wertDesErwerb.BegEuewrNoAntRw,
                BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.Beg13AAnteilDesNiessbrauchsPersGesSw,
                SchenkStGegenstaende.InlLufVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.EuewrLufVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.Beg13aInlGrundSw.Gesamtwert,
                SchenkStGegenstaende.Beg13aEuewrGrundSw.Gesamtwert,
                SchenkStGegenstaende.InlBetriebVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.EuewrBetriebVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermBis20Sw.Gesamtwert,
                SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                wertDesErwerb.IsDKlausel,
                SchenkStGegenstaende.UebertragDritte ?? 0m);
            // Sets the threshold base for the 13c tests: all Bis20 and Gr20BisKleiner90 parts of
            // every category, plus domestic and EU/EEA real estate, minus
            // SummeVorwegabschlaegeFuerAntrag13c. For example, parts totalling 30,000,000 less
            // deductions of 2,000,000 give 28,000,000, which lies above the 26,000,000 limit
            // tested below. The deduction sum is read but not assigned in this method.
            BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt = SchenkStGegenstaende.InlLufVerwaltVermBis20Sw.Gesamtwert + SchenkStGegenstaende.InlLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.EuewrLufVerwaltVermBis20Sw.Gesamtwert +
                                                           SchenkStGegenstaende.EuewrLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.InlGrundSw.Gesamtwert + SchenkStGegenstaende.EuewrGrundSw.Gesamtwert + SchenkStGegenstaende.InlBetriebVerwaltVermBis20Sw.Gesamtwert +
                                                           SchenkStGegenstaende.InlBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.EuewrBetriebVerwaltVermBis20Sw.Gesamtwert + SchenkStGegenstaende.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert +
                                                           SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.Gesamtwert + SchenkStGegenstaende.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamtwert +
                                                           SchenkStGegenstaende.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert + SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.Gesamtwert + SchenkStGegenstaende.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert +
                                                           SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermBis20Sw.Gesamtwert + SchenkStGegenstaende.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert -
                                                           BerechneteWerte.SummeVorwegabschlaegeFuerAntrag13c;
            // The Bis20 figure is BegVermRw minus SummeVorwegabschlaegeNurBis20, then set to zero
            // when negative. With BegVermRw 30,000,000 and deductions of 2,000,000 it is
            // 28,000,000. If the deductions exceed BegVermRw, it is 0 rather than a negative
            // amount.
            BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag = BerechneteWerte.BegVermRw.BegVermRw - BerechneteWerte.SummeVorwegabschlaegeNurBis20;
            BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag = BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag.AsZeroIfNegative();

            // The Gr20 to 90 figure is the threshold base minus the Bis20 figure, again never
            // below zero. A base of 40,000,000 and a Bis20 figure of 28,000,000 give 12,000,000. A
            // base smaller than the Bis20 figure gives 0.
            BerechneteWerte.Beg13aVermoegenGr20Bis90OhneVorwegabschlag = BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt - BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag;
            BerechneteWerte.Beg13aVermoegenGr20Bis90OhneVorwegabschlag = BerechneteWerte.Beg13aVermoegenGr20Bis90OhneVorwegabschlag.AsZeroIfNegative();

            // The limit breakdown goes into the report only when the 100 percent option is chosen.
            // The base and the Bis20 figure are computed in every case, because the 13c step
            // passes them on.
            if (SchenkStGegenstaende.IsOptionsantrag13a100Prozent)
            {
                BerechneteWerte.AddErmittlung26MioGrenzeToHash(
                    BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt,
                    BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag,
                    BerechneteWerte.Beg13aVermoegenGr20Bis90OhneVorwegabschlag);
            }

            // The donor's share of the fees is capped at the total fees and written back into the
            // input object. Zuwendung, WertDesErwerbsFeststellen, both split calls and the report
            // therefore all see the capped value. A donor share of 1,500 against fees of 1,000
            // becomes 1,000; a share at or below the fees stays as it is.
            if (SchenkStGegenstaende.KostenSchenker > SchenkStGegenstaende.KostenGeb)
            {
                SchenkStGegenstaende.KostenSchenker = SchenkStGegenstaende.KostenGeb;
            }

            // Applies the same cap to the adviser costs borne by the donor. From here on
            // StBKostenSchenker never exceeds StBKosten; for example, 800 against costs of 600
            // becomes 600.
            if (SchenkStGegenstaende.StBKostenSchenker > SchenkStGegenstaende.StBKosten)
            {
                SchenkStGegenstaende.StBKostenSchenker = SchenkStGegenstaende.StBKosten;
            }

            // Computes the gift amount from the indirect-gift value, the capped costs, the 13d
            // real estate and the tax values of every asset category. Unset third-party 13d transfer counts
            // as 0. Its result feeds the report lines that follow, the net market value, the
            // allowances, WertErwerb and every split. GesamtwertDesVermoegens.UebrVermSw is read
            // from BerechneteWerte and is not assigned in this method.
            BerechneteWerte.Zuwendung = BerechnungZuwendung(
                SchenkStGegenstaende.MittelbareSw,
                SchenkStGegenstaende.KostenGeb,
                SchenkStGegenstaende.KostenSchenker,
                SchenkStGegenstaende.Beg13dInlGrundSw.Gesamtwert,
                SchenkStGegenstaende.Beg13dEuewrGrundSw.Gesamtwert,
                SchenkStGegenstaende.UebertragDritte13D ?? 0m,
                SchenkStGegenstaende.StBKostenSchenker,
                SchenkStGegenstaende.InlLufSw.Gesamtwert,
                SchenkStGegenstaende.AuslLufSw.Gesamtwert,
                SchenkStGegenstaende.InlGrundSw.Gesamtwert,
                SchenkStGegenstaende.AuslGrundSw.Gesamtwert,
                SchenkStGegenstaende.InlBetriebSw.Gesamtwert,
                SchenkStGegenstaende.AuslBetriebSw.Gesamtwert,
                SchenkStGegenstaende.AbfindungBetriebSw.Gesamtwert,
                SchenkStGegenstaende.AbfindungNiNoAntSw.Gesamtwert,
                BerechneteWerte.GesamtwertDesVermoegens.UebrVermSw,
                SchenkStGegenstaende.EuewrLufSw.Gesamtwert,
                SchenkStGegenstaende.EuewrGrundSw.Gesamtwert,
                SchenkStGegenstaende.EuewrBetriebSw.Gesamtwert,
                SchenkStGegenstaende.EuewrNiNoAntSw.Gesamtwert,
                SchenkStGegenstaende.EuewrNoAntSw.Gesamtwert,
                SchenkStGegenstaende.InlNiNoAntSw.Gesamtwert,
                SchenkStGegenstaende.AuslNiNoAntSw.Gesamtwert,
                SchenkStGegenstaende.InlNoAntSw.Gesamtwert,
                SchenkStGegenstaende.AuslNoAntSw.Gesamtwert,
                SchenkStGegenstaende.Niessbrauch3KeinBegLuFundKapWert);
            // The 13d factor and amounts exist only on the Zuwendung result, so these report calls
            // have to follow BerechnungZuwendung.
            BerechneteWerte.Verschonungsabschlag13DErlaeterungToHash(BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PBeg13dVermNachAnwendung13dSw, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw);
            // The total-value line takes BegVermRw both before and after the third-party
            // deduction, with both third-party transfers counted as 0 when unset.
            BerechneteWerte.AddSchStGesamtwertDerZuwendungToHash(BerechneteWerte.GesamtwertDesVermoegens.GesamtwertVermSw, BerechneteWerte.BegVermRw.BegVermRw, SchenkStGegenstaende.UebertragDritte ?? 0m, BerechneteWerte.BegVermRw.BegVermRWNachAbzugUebertragDritte, BerechneteWerte.Zuwendung.VermietetesGrundvermoegenInlUndEuewr, SchenkStGegenstaende.UebertragDritte13D ?? 0m, BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PBeg13dGrundSummeRwSw);
            BerechneteWerte.AbzugsfKostenToHash(BerechneteWerte.Zuwendung.AbzugsfKosten);
            BerechneteWerte.AddZuwendungToHash(BerechneteWerte.Zuwendung.Zuwendung);
            BerechneteWerte.AddToHash("SWFreigebigeZuw", BerechneteWerte.Zuwendung.SwFreigebigeZuw);
            BerechneteWerte.Verschonungsabschlag13DNettoToHash(BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw);
            // Sums the market values of every asset category, plus the indirect-gift and
            // single-item values; an unset SonstigerErwerbVw counts as 0. wertDesErwerb already
            // holds the relief values set above and is passed in as well.
            wertDesErwerb.Verkehrswert = BerechneVerkehrswerte(
                wertDesErwerb,
                SchenkStGegenstaende.InlLufVw.Gesamtwert,
                SchenkStGegenstaende.EuewrLufVw.Gesamtwert,
                SchenkStGegenstaende.AuslLufVw.Gesamtwert,
                SchenkStGegenstaende.InlGrundVw.Gesamtwert,
                SchenkStGegenstaende.EuewrGrundVw.Gesamtwert,
                SchenkStGegenstaende.AuslGrundVw.Gesamtwert,
                SchenkStGegenstaende.InlBetriebVw.Gesamtwert,
                SchenkStGegenstaende.EuewrBetriebVw.Gesamtwert,
                SchenkStGegenstaende.AuslBetriebVw.Gesamtwert,
                SchenkStGegenstaende.AbfindungBetriebVw.Gesamtwert,
                SchenkStGegenstaende.InlNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.EuewrNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.AuslNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.InlNoAntVw.Gesamtwert,
                SchenkStGegenstaende.EuewrNoAntVw.Gesamtwert,
                SchenkStGegenstaende.AuslNoAntVw.Gesamtwert,
                SchenkStGegenstaende.AbfindungNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.InlWertpapiVw.Gesamtwert,
                SchenkStGegenstaende.AuslWertpapiVw.Gesamtwert,
                SchenkStGegenstaende.KapforderVw.Gesamtwert,
                SchenkStGegenstaende.VersicherVw.Gesamtwert,
                SchenkStGegenstaende.RentenVw.Gesamtwert,
                SchenkStGegenstaende.ZahlmitVw.Gesamtwert,
                SchenkStGegenstaende.EdelmetVw.Gesamtwert,
                SchenkStGegenstaende.HausratVw.Gesamtwert,
                SchenkStGegenstaende.AndBeweglKoerperlGgstVw.Gesamtwert,
                SchenkStGegenstaende.AndGgst1312Vw.Gesamtwert,
                SchenkStGegenstaende.RechteVw.Gesamtwert,
                    SchenkStGegenstaende.MittelbareVw,
                    SchenkStGegenstaende.SonstigerErwerbAusEinzelerfassungVw,
                    SchenkStGegenstaende.SonstigerErwerbVw ?? 0);

            // Sums the market values of the debts tied to the listed asset categories. The total
            // is one of the deductions in the enrichment step that follows.
            wertDesErwerb.AusVermoegenUebernSchuldenVW = BerechneAusVermoegenUebernSchuldenVw(
                SchenkStGegenstaende.SchuldInlGrundVw.Gesamtwert,
                SchenkStGegenstaende.SchuldEuewrGrundVw.Gesamtwert,
                SchenkStGegenstaende.SchuldAuslGrundVw.Gesamtwert,
                SchenkStGegenstaende.SchuldInlNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldEuewrNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldAuslNiNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldInlNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldEuewrNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldAuslNoAntVw.Gesamtwert,
                SchenkStGegenstaende.SchuldAndBeweglKoerperlGgstVw.Gesamtwert,
                SchenkStGegenstaende.SchuldAndGgst1312Vw.Gesamtwert);

            // Sets the market-value enrichment: Verkehrswert against consideration and
            // liabilities, obligations, burdens, other debts and the assumed debts. Both
            // Verkehrswert and AusVermoegenUebernSchuldenVW must be set before this call.
            wertDesErwerb.VerkehrswertBereicherung = BerechneVerkehrswertBereicherung(
                wertDesErwerb.Verkehrswert,
                SchenkStGegenstaende.GegenleistungenVerbindlichkeitenVw,
                SchenkStGegenstaende.VerpflichtungVw,
                SchenkStGegenstaende.LastenVw.Gesamtwert,
                SchenkStGegenstaende.SonstigeSchuldenVw.Gesamtwert,
                wertDesErwerb.AusVermoegenUebernSchuldenVW);

            // The net market value also takes off the total usufruct value and the net costs from
            // the Zuwendung result. This is why it comes after BerechnungZuwendung.
            wertDesErwerb.NettoverkehrswertSchenkung = BerechneNettoverkehrswertSchenkung(
                wertDesErwerb.VerkehrswertBereicherung,
                SchenkStGegenstaende.NiessbrauchGesamtVw,
                BerechneteWerte.Zuwendung.KostenGebuehrenNetto);

            // The personal allowance is chosen by StKlIntern. GetFbHausrat below takes both StKl
            // and StKlIntern.
            wertDesErwerb.PersoenlFreibetrag = GetPersoenlFreibetrag(SchenkStGegenstaende.StKlIntern);
            BerechneteWerte.AddToHash("PersoenlFreibetrag", wertDesErwerb.PersoenlFreibetrag);

            // The first two values are built from the current household-goods and other-item tax
            // values alone. The next two also take the allowances already used by earlier gifts
            // from verVersOut. The last two combine the allowance pair and the value pair for
            // GetFbHausrat.
            wertDesErwerb.FbHausratNachVerbrauch = GetFbHausratNachVerbrauch(SchenkStGegenstaende.HausratSw.Gesamtwert);
            wertDesErwerb.FbAndGegenStNachVerbrauch = GetFbAndGegenStNachVerbrauch(SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert);
            wertDesErwerb.HausratNachVerbrauch = GetHausratNachVerbrauch(SchenkStGegenstaende.HausratSw.Gesamtwert, verVersOut.SummeVerbrFb131Ac);
            wertDesErwerb.AndGegenStNachVerbrauch = GetAndGegenStNachVerbrauch(SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert, verVersOut.SummeVerbrFb131B);
            wertDesErwerb.HausratAndGegenSt = GetHausratAndGegenSt(wertDesErwerb.FbHausratNachVerbrauch, wertDesErwerb.FbAndGegenStNachVerbrauch);
            wertDesErwerb.HausratUndAndGegenSt = GetHausratUndAndGegenSt(wertDesErwerb.HausratNachVerbrauch, wertDesErwerb.AndGegenStNachVerbrauch);

            // Gathers the allowances and the 13a relief figures into SchenkStFbHausrat. That
            // object supplies FbHausrat, FbAndGegenst, Verschonungsabschlag13a, Abzugsbetrag13a
            // and the ratio values to almost every later step. It reads the gift amount and
            // BegVermRw, so it must run after BerechnungZuwendung and GetBegVermRw.
            BerechneteWerte.SchenkStFbHausrat = GetFbHausrat(SchenkStGegenstaende.StKl,
                                                  wertDesErwerb.HausratNachVerbrauch,
                                                  wertDesErwerb.HausratUndAndGegenSt,
                                                  wertDesErwerb.AndGegenStNachVerbrauch,
                                                  SchenkStGegenstaende.StKlIntern,
                                                  wertDesErwerb.FbHausratNachVerbrauch,
                                                  wertDesErwerb.HausratAndGegenSt,
                                                  wertDesErwerb.FbAndGegenStNachVerbrauch,
                                                  BerechneteWerte.Zuwendung.Zuwendung,
                                                  BerechneteWerte.BegVermRw.BegVermRw,
                                                  SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                                                  SchenkStGegenstaende.AnspruchFreibetrag,
                                                  BerechneteWerte.Zuwendung.SwFreigebigeZuw,
                                                  wertDesErwerb.IsDKlausel,
                                                  SchenkStGegenstaende.UebertragDritte ?? 0m,
                                                  BerechneteWerte.SummeDerVorwegabschlaege,
                                                  SchenkStGegenstaende.IsAntrag28a);

            #region  13a
            // The 13a relief stands only when BegVermRw is positive and the threshold base is at
            // most 26,000,000. At exactly 26,000,000 it is recorded. At 26,000,001, or when
            // BegVermRw is 0, every 13a field of SchenkStFbHausrat is zeroed instead, so the later
            // tax steps that read them take nothing off.
            if (BerechneteWerte.BegVermRw.BegVermRw > 0 && BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt <= 26000000M)
            {
                BerechneteWerte.Verschonungsabschlag13AToHash(BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a);
            }
            else
            {
                // All 13a fields read later are reset together. The split, the taxable acquisition
                // and the appendix explanation each read different ones of them.
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a = 0M;
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a = 0M;
                BerechneteWerte.SchenkStFbHausrat.IsVerschonungsabschlag13aAnzusetzen = false;
                BerechneteWerte.SchenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a = 0M;
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13aLtGesetz = 0M;
                BerechneteWerte.SchenkStFbHausrat.DifferenzBetriebsvermoegen = 0M;
                BerechneteWerte.SchenkStFbHausrat.HalbeDifferenzBetriebsvermoegen = 0M;
            }
            #endregion

            // 13c is computed only above 26,000,000 and only when IsAntrag13c is set. Otherwise
            // Verschonungsabschlag13c is not touched here, and every later step reads whatever
            // that object already holds.
            if (BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt > 26000000M && SchenkStGegenstaende.IsAntrag13c)
            {
                BerechneteWerte.Verschonungsabschlag13c = BerechneVerschonungsabschlag13c(
                BerechneteWerte.BegVermRw.BegVermRw,
                BerechneteWerte.SummeDerVorwegabschlaege,
                SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                wertDesErwerb.IsDKlausel,
                BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt,
                BerechneteWerte.Beg13aVermoegenBis20ProzOhneVorwegabschlag);

                // The 13c amount is kept only while the threshold base less
                // SummeDerVorwegabschlaege stays under 90,000,000. A base of 95,000,000 with
                // deductions of 10,000,000 gives 85,000,000, so the amount is kept and recorded.
                // With deductions of 4,000,000 the difference is 91,000,000, so the amount is set
                // to 0 and no report line is written.
                if (BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt - BerechneteWerte.SummeDerVorwegabschlaege < 90000000M)
                {
                    BerechneteWerte.AddVerschonungsabschlag13cToHash(BerechneteWerte.Verschonungsabschlag13c, BerechneteWerte.BegVermRw.BegVermRw, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);
                }
                else
                {
                    BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw = 0M;
                }
            }

            // The report shows 100% only for the option without the clause. A set clause gives
            // 85%, even when the option was chosen.
            if (SchenkStGegenstaende.IsOptionsantrag13a100Prozent && !wertDesErwerb.IsDKlausel)
            {
                BerechneteWerte.AddToHash("SWAHLRECHTPROZSATZ", "100%");
            }
            else
            {
                BerechneteWerte.AddToHash("SWAHLRECHTPROZSATZ", "85%");
            }

            // The no-13a hints apply when 13c was not requested and the value reaches 26,000,000.
            // Without the option the test uses BegVermRw less the deductions; with the option it
            // uses the threshold base less the deductions. For example, no option, BegVermRw
            // 30,000,000 and deductions of 3,000,000 give 27,000,000, which meets the test.
            if ((!SchenkStGegenstaende.IsAntrag13c
                && !SchenkStGegenstaende.IsOptionsantrag13a100Prozent
                && BerechneteWerte.BegVermRw.BegVermRw - BerechneteWerte.SummeDerVorwegabschlaege >= 26000000M)
                || (!SchenkStGegenstaende.IsAntrag13c
                    && SchenkStGegenstaende.IsOptionsantrag13a100Prozent
                    && BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt - BerechneteWerte.SummeDerVorwegabschlaege >= 26000000M))
            {
                // Choosing between the two hints always uses BegVermRw less the deductions, even
                // on the option path. At 90,000,000 or more the 90 million hint is added, but not
                // with a 28a request. Below that, the 26 million hint is added.
                if (BerechneteWerte.BegVermRw.BegVermRw - BerechneteWerte.SummeDerVorwegabschlaege >= 90000000M)
                {
                    if (!SchenkStGegenstaende.IsAntrag28a)
                    {
                        BerechneteWerte.AddHinweis_Keine_13a_Berechnung_GroesserGleich_90Mio();
                    }
                }
                else
                {
                    BerechneteWerte.AddHinweis_Keine_13a_Berechnung_GroesserGleich_26Mio();
                }
            }

            // Both allowances are recorded after the 13a block. That block resets only relief
            // fields, not these two.
            BerechneteWerte.FbAndGegenstToHash(BerechneteWerte.SchenkStFbHausrat.FbAndGegenst);
            BerechneteWerte.FbHausratToHash(BerechneteWerte.SchenkStFbHausrat.FbHausrat);

            // Builds the deductible liabilities under the clause and option flags. The nested
            // BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung values of this
            // object are handed unchanged to every BerAufteilung call below.
            BerechneteWerte.Verbindlichkeiten = BerechnungVerbindlichkeiten(wertDesErwerb.IsDKlausel, SchenkStGegenstaende.IsOptionsantrag13a100Prozent);

            // WertErwerb is built from the asset value net of liabilities, the deductible costs,
            // the adviser costs and the donor-borne shares. Those shares were capped above, so
            // they cannot exceed their totals here. WertErwerb is then the base for the
            // prior-gift, total-acquisition and tax steps.
            BerechneteWerte.Zuwendung.WertErwerb = WertDesErwerbsFeststellen(BerechneteWerte.Zuwendung.WertDerZugewendetenVermoegensgegenstaendeAbzueglVerbindlichkeitenEtcSw
                                                     , BerechneteWerte.Zuwendung.AbzugsfKosten
                                                     , SchenkStGegenstaende.StBKosten
                                                     , SchenkStGegenstaende.KostenSchenker
                                                     , SchenkStGegenstaende.StBKostenSchenker);

            BerechneteWerte.AddToHash("WertErwerb", BerechneteWerte.Zuwendung.WertErwerb);


            #region Berechnung Vorerwerbe/Empfänger/Geldwerter Vorteil (KlErbB I Absatz 2 II)
            // This block runs for any non-negative prior-gift sum, including 0 when there are no
            // earlier gifts; only a negative sum takes the else path. The minimum and maximum
            // branches further down test > 0 instead, so a sum of exactly 0 runs this block but
            // not those.
            if (verVersOut.SummeSteuerwertVorerwerb >= 0)
            {
                // A fresh BerechneteWerteVorerwerb goes into BerVorerwerbe with the list, the date
                // and the sums, and the instance returned replaces it. The BerSteuerNormal fields
                // read here are those BerechneteWerte holds before the tax run further down.
                var berVorerwerbe = new BerechneteWerteVorerwerb();
                berVorerwerbe = BerechnungVorerwerbe.BerVorerwerbe(
                    wertDesErwerb.PersoenlFreibetrag,
                    BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw,
                    BerechneteWerte.BerSteuerNormal.AbzugsbetragAnzNeu,
                    BerechneteWerte.Zuwendung.WertErwerb,
                    SchenkStGegenstaende.Fb13,
                    BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                    BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                    BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                    BerechneteWerte.SummeDerVorwegabschlaege,
                    BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    wertDesErwerb.UebernommeneSchSt,
                    berVorerwerbe,
                    SchenkStGegenstaende.VorerwerbeListe,
                    SchenkStGegenstaende.VorgangStichtag,
                    verVersOut,
                    SchenkStGegenstaende.StKl);

                // Stores the prior-gift results for the minimum, annuity, final-rule and report
                // steps. wertDesErwerb copies the carry-over value, the tax figures and the
                // prior-gift deduction. The tax runs below overwrite ErbStWeiter and the
                // carry-over value again.
                BerechneteWerte.Vorerwerb = berVorerwerbe;
                wertDesErwerb.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.Vorerwerb.WertVorerwerbFuerNaechstenErwerb;
                wertDesErwerb.ErbStWeiter = BerechneteWerte.Vorerwerb.ErbStWeiter;
                wertDesErwerb.SteuerWeitererErwerb = BerechneteWerte.Vorerwerb.SteuerWeitererErwerb;
                wertDesErwerb.SteuerVorerwerbTats = BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb;
            }
            else
            {
                // When the prior-gift sum is negative, both fields take SteuerNachTarifbegrenzung
                // as it stands at this point, and BerechneteWerte.Vorerwerb is not assigned on
                // this path.
                wertDesErwerb.SteuerWeitererErwerb = wertDesErwerb.SteuerNachTarifbegrenzung;
                wertDesErwerb.ErbStWeiter = wertDesErwerb.SteuerNachTarifbegrenzung;
            }

            #endregion

            #region Berechnung Aufteilung bei Übernahme Schenkungsteuer und Anrechnung ausländischer Steuer
            // First split of the acquisition, using the assumed tax wertDesErwerb holds at this
            // point. Its Vermoegensanfall, Zaehler and Aufteilungsschluessel feed the first tax
            // run. The same call is repeated later with the recalculated assumed tax when the
            // donor bears the tax.
            BerechneteWerte.Aufteilung = BerAufteilung(
                BerechneteWerte.Zuwendung.Zuwendung,
                BerechneteWerte.BegVermRw.BegVermRw,
                BerechneteWerte.Zuwendung.SwFreigebigeZuw,
                wertDesErwerb.UebernommeneSchSt,
                SchenkStGegenstaende.KostenSchenker,
                SchenkStGegenstaende.StBKostenSchenker,
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                BerechneteWerte.SummeDerVorwegabschlaege,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                BerechneteWerte.Verbindlichkeiten
                   .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                   .WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw,
                SchenkStGegenstaende.Fb13,
                BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSW,
                BerechneteWerte.Verbindlichkeiten.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw,
                BerechneteWerte.Verbindlichkeiten
                   .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                   .AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw,
                BerechneteWerte.Verbindlichkeiten
                   .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                   .AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw,
                BerechneteWerte.Verbindlichkeiten
                   .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                   .AbzugsfWertDerSonstigenSchuldenAnteil13ASw,
                BerechneteWerte.Verbindlichkeiten
                   .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                   .AbzugsfWertDerSonstigenLastenAnteil13ASw,
                BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);
            // The split key is kept on the result object. BerSteuerNormal may replace it with its
            // own key right after.
            wertDesErwerb.Aufteilungsschluessel = BerechneteWerte.Aufteilung.Aufteilungsschluessel;
            #endregion

            #region Steuerberechnung mit vollem Kapitalwert
            // First tax run, step one: the total acquisition. It is built from WertErwerb, the
            // prior-gift tax values, the assumed tax and the household-goods values with their
            // used allowances. The later steps read its ErwerbInsg and, for the report, its
            // AnsatzSteuerwertVorerwerb.
            BerechneteWerte.ErwerbInsgesamt = BerErwerbInsgesamt(
                verVersOut.SummeSteuerwertVorerwerb,
                SchenkStGegenstaende.StKl,
                SchenkStGegenstaende.HausratSw.Gesamtwert,
                verVersOut.SummeVerbrFb131Ac,
                verVersOut.SummeVerbrFb131B,
                SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert,
                BerechneteWerte.Zuwendung.WertErwerb,
                wertDesErwerb.UebernommeneSchSt,
                BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                BerechneteWerte.SchenkStFbHausrat.FbAndGegenst);

            // Step two: the taxable acquisition, from that total less the allowances, the 13a, 13c
            // and 13d relief, the deductions and the personal allowance. Its MassgeblErwerb feeds
            // BerSteuerNormal, and its ErwerbFuerMindestansatz feeds the minimum and maximum
            // rules.
            BerechneteWerte.ErwerbStpfl = BerErwerbStpfl(
                BerechneteWerte.ErwerbInsgesamt.ErwerbInsg,
                BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                SchenkStGegenstaende.Fb13,
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                wertDesErwerb.PersoenlFreibetrag,
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                verVersOut.SummeSteuerwertVorerwerb,
                BerechneteWerte.SummeDerVorwegabschlaege);
            wertDesErwerb.MassgeblErwerb = BerechneteWerte.ErwerbStpfl.MassgeblErwerb;

            // Step three: the tax itself, from the split, the class, the acquisition and the
            // relief figures. The existing BerSteuerNormal instance is passed in as well, so the
            // call gets its previous state; the fields copied out below take the returned values.
            BerechneteWerte.BerSteuerNormal = BerSteuerNormal(
                BerechneteWerte.BegVermRw.BegVermRw,
                BerechneteWerte.Aufteilung.Vermoegensanfall,
                wertDesErwerb.UebernommeneSchSt,
                BerechneteWerte.Aufteilung.Zaehler,
                SchenkStGegenstaende.StKl,
                BerechneteWerte.BerSteuerNormal,
                wertDesErwerb.PersoenlFreibetrag,
                wertDesErwerb.MassgeblErwerb,
                wertDesErwerb.SteuerNachHaerteVorTarifAusw,
                BerechneteWerte.Zuwendung.WertErwerb,
                SchenkStGegenstaende.Fb13,
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                BerechneteWerte.SummeDerVorwegabschlaege,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                SchenkStGegenstaende.VorgangStichtag,
                verVersOut,
                SchenkStGegenstaende.VorerwerbeListe);
            // BerSteuerNormal returns its own MassgeblErwerb and split key, and these replace the
            // ones taken from ErwerbStpfl and BerAufteilung. ErbStWeiter starts equal to the
            // capped tax and is the input to the subtotals.
            wertDesErwerb.MassgeblErwerb = BerechneteWerte.BerSteuerNormal.MassgeblErwerb;
            wertDesErwerb.Aufteilungsschluessel = BerechneteWerte.BerSteuerNormal.Aufteilungsschluessel;
            wertDesErwerb.StSatzErwerbAnz = BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzErwerbAnz;
            wertDesErwerb.SteuerNachTarifbegrenzung = BerechneteWerte.BerSteuerNormal.SteuerNachTarifbegrenzung;
            wertDesErwerb.ErbStWeiter = wertDesErwerb.SteuerNachTarifbegrenzung;
            wertDesErwerb.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.BerSteuerNormal.WertVorerwerbFuerNaechstenErwerb;
            wertDesErwerb.SteuerNachHaerteVorTarifAusw = BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw;
            #endregion

            #region Berechnung Zwischensummen
            // The subtotals reduce ErbStWeiter by the foreign-tax relief input and expose
            // ErbStNachAuslSteuer and AnrechenbAuslSteuer.
            BerechneteWerte.BerZwischensummen = BerZwischensummen(wertDesErwerb.ErbStWeiter, SchenkStGegenstaende.MinderungAuslSchenk);
            #endregion
            #region 'Berechnung Zahlbare Steuer
            // The payable tax takes the 28a waiver from VerfuegbaresVermZuErlassendeSteuer28a.
            // That waiver is assigned only in the 28a block below, so this first call uses the
            // value BerechneteWerte already held; the later calls use the new one.
            BerechneteWerte.BerZuZahlendeSteuer = BerZuZahlendeSteuer(BerechneteWerte.BerZwischensummen.ErbStNachAuslSteuer, BerechneteWerte.VerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);
            #endregion

            #region 'Sonderregelung für unentgeltliche Zuwendungen von bestimmtem reinen Verwaltungsvermögen
            // Runs only on a 28a request. It first splits the capped tax, then works out category
            // by category the assets the recipient can use, nets them with the other assets and
            // debts, and finally gets the tax to be waived. Unset nullable inputs count as 0.
            if (SchenkStGegenstaende.IsAntrag28a)
            {
                BerechneteWerte.AddSchenkStTitelVerschonungsbedarfspruefung28a();
                // Splits the capped tax using the 28a split key, the creditable foreign tax on the
                // 13a assets and the new deduction. Its AufDasBeg13aVermEntfallendeSteuer is what
                // the waiver is later measured against.
                BerechneteWerte.AufteilungDerTariflichenSchenkSt28a = BerechnungDerAufteilungDerTariflichenSchenkSt28a(
                    BerechneteWerte.BerSteuerNormal.SteuerNachTarifbegrenzung,
                    BerechneteWerte.Aufteilung.Vermoegensanfall,
                    SchenkStGegenstaende.AnrechenbareAuslSchStAufDasBeg13aVerm ?? 0,
                    BerechneteWerte.BerSteuerNormal.AbzugsbetragAnzNeu,
                    BerechneteWerte.Aufteilung.Aufteilungsschluessel28a);

                // Each of the following calls turns one category's non-relieved, Ab90 and
                // not-eligible parts into available values. The resulting objects are read only by
                // BerechnungDesVerfuegbarenVermAusSchenkung28a below.
                BerechneteWerte.VerfuegbaresVermInlLuf28a = BerechnungVerfuegbaresVermInlLuf28a(
                    SchenkStGegenstaende.NiBegFaehiges13aInlLufKeinHaken13aSw.Gesamt,
                    SchenkStGegenstaende.WohnteilLufSw.Gesamt,
                    SchenkStGegenstaende.InlLufVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlLufVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermEuewrLuf28a = BerechnungVerfuegbaresVermEuewrLuf28a(
                    SchenkStGegenstaende.NiBegFaehiges13aEuewrLufKeinHaken13aSw.Gesamt,
                    SchenkStGegenstaende.EuewrLufVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrLufVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw.Gesamt,
                    SchenkStGegenstaende.BegDBAEuewrLufSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermAuslLuf28a = BerechnungVerfuegbaresVermAuslLuf28a(
                    SchenkStGegenstaende.AuslLufSw.Gesamt,
                    SchenkStGegenstaende.BegDBAAuslLufSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermInlBetrieb28a = BerechnungVerfuegbaresVermInlBetrieb28a(
                    SchenkStGegenstaende.NiBegFaehiges13aInlBetriebKeinHaken13aSw.Gesamt,
                    SchenkStGegenstaende.AbfindungBetriebSw.Gesamt,
                    SchenkStGegenstaende.InlBetriebVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlBetriebVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermEuewrBetrieb28a = BerechnungVerfuegbaresVermEuewrBetrieb28a(
                    SchenkStGegenstaende.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw.Gesamt,
                    SchenkStGegenstaende.EuewrBetriebVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrBetriebVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw.Gesamt,
                    SchenkStGegenstaende.BegDBAEuewrBetriebSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermAuslBetrieb28a = BerechnungVerfuegbaresVermAuslBetrieb28a(
                    SchenkStGegenstaende.AuslBetriebSw.Gesamt,
                    SchenkStGegenstaende.BegDBAAuslBetriebSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermInlGrund28a = BerechnungVerfuegbaresVermInlGrund28a(
                    SchenkStGegenstaende.InlGrund100Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermEuewrGrund28a = BerechnungVerfuegbaresVermEuewrGrund28a(
                    SchenkStGegenstaende.BegDBAEuewrGrundSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermAuslGrund28a = BerechnungVerfuegbaresVermAuslGrund28a(
                    SchenkStGegenstaende.AuslGrundSw.Gesamt,
                    SchenkStGegenstaende.BegDBAAuslGrundSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermInlNiNoAnt28a = BerechnungVerfuegbaresVermInlNiNoAnt28a(
                    SchenkStGegenstaende.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw.Gesamt,
                    SchenkStGegenstaende.AbfindungNiNoAntSw.Gesamt,
                    SchenkStGegenstaende.InlNiNoAntVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlNiNoAntVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermEuewrNiNoAnt28a = BerechnungVerfuegbaresVermEuewrNiNoAnt28a(
                    SchenkStGegenstaende.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw.Gesamt,
                    SchenkStGegenstaende.EuewrNiNoAntVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermAuslNiNoAnt28a = BerechnungVerfuegbaresVermAuslNiNoAnt28a(
                    SchenkStGegenstaende.AuslNiNoAntSw.Gesamt);

                BerechneteWerte.VerfuegbaresVermInlNoAnt28a = BerechnungVerfuegbaresVermInlNoAnt28a(
                    SchenkStGegenstaende.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw.Gesamt,
                    SchenkStGegenstaende.InlNoAntVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlNoAntVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermEuewrNoAnt28a = BerechnungVerfuegbaresVermEuewrNoAnt28a(
                    SchenkStGegenstaende.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw.Gesamt,
                    SchenkStGegenstaende.EuewrNoAntVerwaltVermAb90Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrNoAntVerwaltVermBis20Sw.Gesamt,
                    SchenkStGegenstaende.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Gesamt);

                BerechneteWerte.VerfuegbaresVermAuslNoAnt28a = BerechnungVerfuegbaresVermAuslNoAnt28a(
                    SchenkStGegenstaende.AuslNoAntSw.Gesamt);

                // The other asset classes are recorded for the report here. The netting call below
                // receives their totals again directly.
                BerechneteWerte.AddSchenkStVerfuegbaresVermSonstigesVerm28aToHash(
                    SchenkStGegenstaende.InlWertpapiSw.Gesamt,
                    SchenkStGegenstaende.AuslWertpapiSw.Gesamt,
                    SchenkStGegenstaende.KapforderSw.Gesamt,
                    SchenkStGegenstaende.VersicherSw.Gesamt,
                    SchenkStGegenstaende.RentenSw.Gesamt,
                    SchenkStGegenstaende.ZahlmitSw.Gesamt,
                    SchenkStGegenstaende.EdelmetSw.Gesamt,
                    SchenkStGegenstaende.HausratSw.Gesamt,
                    SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamt,
                    SchenkStGegenstaende.AndGgst1312Vw.Gesamt,
                    SchenkStGegenstaende.RechteSw.Gesamt);

                // Gathers the debts tied to the listed categories into one object, which the
                // netting call takes as a whole.
                BerechneteWerte.VerfuegbaresVermGegenstaendenZugeordneteSchulden28a = BerechnungGegenstaendenZugeordneteSchulden28a(
                    SchenkStGegenstaende.SchuldInlGrund100Sw.Gesamt,
                    SchenkStGegenstaende.SchuldEuewrGrundVw.Gesamt,
                    SchenkStGegenstaende.SchuldAuslGrundSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldAuslNiNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.Gesamt,
                    SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldAuslNoAntSw.Gesamt,
                    SchenkStGegenstaende.SchuldAndBeweglKoerperlGgstSw.Gesamt,
                    SchenkStGegenstaende.SchuldAndGgst1312Vw.Gesamt);

                // The other debts, burdens, consideration, usufruct and recurring obligations are
                // recorded here. The netting call below also receives them directly.
                BerechneteWerte.AddSchenkStVerfuegbaresVermSonstigeSchulden28aToHash(SchenkStGegenstaende.SonstigeSchuldenSw.Gesamt);

                BerechneteWerte.AddSchenkStVerfuegbaresVermLasten28aToHash(SchenkStGegenstaende.LastenSw.Gesamt);

                BerechneteWerte.AddSchenkStVerfuegbaresVermGegenleistungenVerbindlichkeitenToHash(SchenkStGegenstaende.GegenleistungenVerbindlichkeitenSw);

                BerechneteWerte.AddSchenkStVerfuegbaresVermNiessbrauchWohnrechtToHash(SchenkStGegenstaende.NiessbrauchGesamtSw);

                BerechneteWerte.AddSchenkStVerfuegbaresVermVerpflAusWiederkLeistungenToHash(SchenkStGegenstaende.VerpflichtungSw);

                // Nets the available assets: the non-relieved values per category, the other asset
                // classes and the non-relieved relief-eligible parts, less the tied debts and the
                // listed liabilities. Its Nettowert28aSw feeds the waiver.
                BerechneteWerte.VerfuegbaresVermAusSchenkung28a = BerechnungDesVerfuegbarenVermAusSchenkung28a(
                    BerechneteWerte.VerfuegbaresVermInlLuf28a.NiBegFaehiges13aInlLufSw,
                    BerechneteWerte.VerfuegbaresVermEuewrLuf28a.NiBegFaehiges13aEuewrLufSw,
                    BerechneteWerte.VerfuegbaresVermAuslLuf28a.NiBegFaehiges13aAuslLufSw,
                    BerechneteWerte.VerfuegbaresVermInlBetrieb28a.NiBegFaehiges13aInlBetriebSw,
                    BerechneteWerte.VerfuegbaresVermEuewrBetrieb28a.NiBegFaehiges13aEuewrBetriebSw,
                    BerechneteWerte.VerfuegbaresVermAuslBetrieb28a.NiBegFaehiges13aAuslBetriebSw,
                    BerechneteWerte.VerfuegbaresVermInlGrund28a.NiBegFaehiges13aInlGrundSw,
                    BerechneteWerte.VerfuegbaresVermEuewrGrund28a.NiBegFaehiges13aEuewrGrundSw,
                    BerechneteWerte.VerfuegbaresVermAuslGrund28a.NiBegFaehiges13aAuslGrundSw,
                    BerechneteWerte.VerfuegbaresVermInlNiNoAnt28a.NiBegFaehige13aInlNiNoAntSw,
                    BerechneteWerte.VerfuegbaresVermEuewrNiNoAnt28a.NiBegFaehige13aEuewrNiNoAntSw,
                    BerechneteWerte.VerfuegbaresVermAuslNiNoAnt28a.NiBegFaehige13aAuslNiNoAntSw,
                    BerechneteWerte.VerfuegbaresVermInlNoAnt28a.NiBegFaehige13aInlNoAntSw,
                    BerechneteWerte.VerfuegbaresVermEuewrNoAnt28a.NiBegFaehige13aEuewrNoAntSw,
                    BerechneteWerte.VerfuegbaresVermAuslNoAnt28a.NiBegFaehige13aAuslNoAntSw,
                    SchenkStGegenstaende.InlWertpapiSw.Gesamt,
                    SchenkStGegenstaende.AuslWertpapiSw.Gesamt,
                    SchenkStGegenstaende.KapforderSw.Gesamt,
                    SchenkStGegenstaende.VersicherSw.Gesamt,
                    SchenkStGegenstaende.RentenSw.Gesamt,
                    SchenkStGegenstaende.ZahlmitSw.Gesamt,
                    SchenkStGegenstaende.EdelmetSw.Gesamt,
                    SchenkStGegenstaende.HausratSw.Gesamt,
                    SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamt,
                    SchenkStGegenstaende.AndGgst1312Vw.Gesamt,
                    SchenkStGegenstaende.RechteSw.Gesamt,
                    BerechneteWerte.VerfuegbaresVermInlLuf28a.NiBeg13aInlLufSw,
                    BerechneteWerte.VerfuegbaresVermEuewrLuf28a.NiBeg13aEuewrLufSw,
                    BerechneteWerte.VerfuegbaresVermInlBetrieb28a.NiBeg13aInlBetriebSw,
                    BerechneteWerte.VerfuegbaresVermEuewrBetrieb28a.NiBeg13aEuewrBetriebSw,
                    BerechneteWerte.VerfuegbaresVermInlNiNoAnt28a.NiBeg13aInlNiNoAntSw,
                    BerechneteWerte.VerfuegbaresVermEuewrNiNoAnt28a.NiBeg13aEuewrNiNoAntSw,
                    BerechneteWerte.VerfuegbaresVermInlNoAnt28a.NiBeg13aInlNoAntSw,
                    BerechneteWerte.VerfuegbaresVermEuewrNoAnt28a.NiBeg13aEuewrNoAntSw,
                    BerechneteWerte.VerfuegbaresVermGegenstaendenZugeordneteSchulden28a,
                    SchenkStGegenstaende.SonstigeSchuldenSw.Gesamt,
                    SchenkStGegenstaende.LastenSw.Gesamt,
                    SchenkStGegenstaende.GegenleistungenVerbindlichkeitenSw,
                    SchenkStGegenstaende.NiessbrauchGesamtSw,
                    SchenkStGegenstaende.VerpflichtungSw);

                // The waiver is worked out from the net available value, the assets the recipient
                // already owns (0 when unset) and the tax on the relief-eligible part. Its
                // ZuErlassendeSteuer28aSw is taken off by the later BerZuZahlendeSteuer calls and
                // by the explicit subtraction, all of which run after this point.
                BerechneteWerte.VerfuegbaresVermZuErlassendeSteuer28a = BerechnungZuErlassendeSteuer28a(
                    BerechneteWerte.VerfuegbaresVermAusSchenkung28a.Nettowert28aSw,
                    SchenkStGegenstaende.WertDesDemErwerberBereitsGehoerendenVermoegens ?? 0,
                    BerechneteWerte.AufteilungDerTariflichenSchenkSt28a.AufDasBeg13aVermEntfallendeSteuer);
            }
            #endregion

            #region 'PosRef "Berechnung Mindestansatz" für die Ermittlung des Steuersatzes
            // With a prior-gift sum above 0, the minimum and maximum rules apply, and a second tax
            // run follows if the donor bears the tax. At 0 or below, the else path repeats the tax
            // run with the assumed tax and marks the minimum rule as not applied.
            if (verVersOut.SummeSteuerwertVorerwerb > 0)
            {
                // The minimum rule is first worked out on the first tax run, so that the assumed
                // tax below can be derived from its result.
                BerechneteWerte.BerechnungMindestansatz = BerechnungMindestansatz(BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif,
                                                                                                   wertDesErwerb.SteuerNachTarifbegrenzung,
                                                                                                   BerechneteWerte.ErwerbStpfl.ErwerbFuerMindestansatz,
                                                                                                   wertDesErwerb.PersoenlFreibetrag,
                                                                                                   BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzErwerbAnz,
                                                                                                   SchenkStGegenstaende.StKl,
                                                                                                   wertDesErwerb.Aufteilungsschluessel,
                                                                                                   BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.UntereWertgrenze,
                                                                                                   BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer,
                                                                                                   BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen);

                // The minimum result overwrites the decisive acquisition, the rate and the capped
                // tax. It also writes SteuerNachHaerteVorTarif back into BerSteuerNormal, where
                // the second minimum call and the annuity step read it.
                wertDesErwerb.MassgeblErwerb = BerechneteWerte.BerechnungMindestansatz.MassgeblErwerb;
                wertDesErwerb.StSatzErwerbAnz = BerechneteWerte.BerechnungMindestansatz.SteuerklasseFuerExpertise;
                BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif = BerechneteWerte.BerechnungMindestansatz.SteuerNachHaerteVorTarifFuerBerechnungPara23;
                wertDesErwerb.SteuerNachTarifbegrenzung = BerechneteWerte.BerechnungMindestansatz.SteuerNachTarifbegrenzungFuerBerechnungPara23;
                wertDesErwerb.FestzusetzendeSteuerNachMindestansatz = BerechneteWerte.BerechnungMindestansatz.FestzusetzendeSteuerNachMindestansatz;
                wertDesErwerb.IsMindestansatzAnzusetzen = BerechneteWerte.BerechnungMindestansatz.IsMindestansatzAnzusetzen;

                // The maximum is checked against the payable tax before any assumed tax is
                // included. This decides which assumed-tax figure is chosen below.
                BerechneteWerte.BerechnungHoechstbetrag = BerechnungHoechstbetrag(BerechneteWerte.ErwerbStpfl.ErwerbFuerMindestansatz, BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen);
                wertDesErwerb.IsHoechstbetragAnzusetzen = BerechneteWerte.BerechnungHoechstbetrag.IsHoechstbetragAnzusetzen;
                wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag = BerechneteWerte.BerechnungHoechstbetrag.FestzusetzendeSchStNachHoechstbetrag;

                // The donor-borne tax is chosen in order: first from the payable tax and the
                // creditable foreign tax, then from the minimum tax when that rule applies, then
                // set directly to the maximum tax when that rule applies. The last applicable rule
                // wins, so with both flags set the maximum figure is used and no foreign tax is
                // passed with it.
                if (SchenkStGegenstaende.UebernahmeSchSt)
                {
                    wertDesErwerb.UebernommeneSchSt = BerUebernommeneSchSt(BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen, BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer);
                    if (wertDesErwerb.IsMindestansatzAnzusetzen)
                    {
                        wertDesErwerb.UebernommeneSchSt = BerUebernommeneSchSt(wertDesErwerb.FestzusetzendeSteuerNachMindestansatz, BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer);
                    }

                    if (wertDesErwerb.IsHoechstbetragAnzusetzen)
                    {
                        wertDesErwerb.UebernommeneSchSt = wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag;
                    }

                    // Second split with the assumed tax filled in. Every other argument is the
                    // same as in the first split, so only the assumed tax can change the result.
                    BerechneteWerte.Aufteilung = BerAufteilung(
                        BerechneteWerte.Zuwendung.Zuwendung,
                        BerechneteWerte.BegVermRw.BegVermRw,
                        BerechneteWerte.Zuwendung.SwFreigebigeZuw,
                        wertDesErwerb.UebernommeneSchSt,
                        SchenkStGegenstaende.KostenSchenker,
                        SchenkStGegenstaende.StBKostenSchenker,
                        BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                        BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                        BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                        BerechneteWerte.SummeDerVorwegabschlaege,
                        BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                        BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                        BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw,
                        SchenkStGegenstaende.Fb13,
                        BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSW,
                        BerechneteWerte.Verbindlichkeiten.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerSonstigenSchuldenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerSonstigenLastenAnteil13ASw,
                        BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);
                    wertDesErwerb.Aufteilungsschluessel = BerechneteWerte.Aufteilung.Aufteilungsschluessel;

                    // Second run of total acquisition, taxable acquisition and tax, now with the
                    // assumed tax. The three steps keep their order because each reads the result
                    // of the one before.
                    BerechneteWerte.ErwerbInsgesamt = BerErwerbInsgesamt(
                        verVersOut.SummeSteuerwertVorerwerb,
                        SchenkStGegenstaende.StKl,
                        SchenkStGegenstaende.HausratSw.Gesamtwert,
                        verVersOut.SummeVerbrFb131Ac,
                        verVersOut.SummeVerbrFb131B,
                        SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert,
                        BerechneteWerte.Zuwendung.WertErwerb,
                        wertDesErwerb.UebernommeneSchSt,
                        BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                        BerechneteWerte.SchenkStFbHausrat.FbAndGegenst);

                    BerechneteWerte.ErwerbStpfl = BerErwerbStpfl(
                        BerechneteWerte.ErwerbInsgesamt.ErwerbInsg,
                        BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                        BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                        SchenkStGegenstaende.Fb13,
                        BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                        wertDesErwerb.PersoenlFreibetrag,
                        BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                        BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                        BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                        verVersOut.SummeSteuerwertVorerwerb,
                        BerechneteWerte.SummeDerVorwegabschlaege);
                    wertDesErwerb.MassgeblErwerb = BerechneteWerte.ErwerbStpfl.MassgeblErwerb;

                    BerechneteWerte.BerSteuerNormal = BerSteuerNormal(
                        BerechneteWerte.BegVermRw.BegVermRw,
                        BerechneteWerte.Aufteilung.Vermoegensanfall,
                        wertDesErwerb.UebernommeneSchSt,
                        BerechneteWerte.Aufteilung.Zaehler,
                        SchenkStGegenstaende.StKl,
                        BerechneteWerte.BerSteuerNormal,
                        wertDesErwerb.PersoenlFreibetrag,
                        wertDesErwerb.MassgeblErwerb,
                        wertDesErwerb.SteuerNachHaerteVorTarifAusw,
                        BerechneteWerte.Zuwendung.WertErwerb,
                        SchenkStGegenstaende.Fb13,
                        BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                        BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                        BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                        BerechneteWerte.SummeDerVorwegabschlaege,
                        BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                        SchenkStGegenstaende.VorgangStichtag,
                        verVersOut,
                        SchenkStGegenstaende.VorerwerbeListe);
                    // Copies the second run's results over the first run's, including
                    // SteuerVorerwerbTats. The subtotals and the payable tax are then rebuilt from
                    // the new ErbStWeiter, this time with the 28a waiver assigned above.
                    wertDesErwerb.MassgeblErwerb = BerechneteWerte.BerSteuerNormal.MassgeblErwerb;
                    wertDesErwerb.Aufteilungsschluessel = BerechneteWerte.BerSteuerNormal.Aufteilungsschluessel;
                    wertDesErwerb.StSatzErwerbAnz = BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzErwerbAnz;
                    wertDesErwerb.SteuerNachTarifbegrenzung = BerechneteWerte.BerSteuerNormal.SteuerNachTarifbegrenzung;
                    wertDesErwerb.ErbStWeiter = wertDesErwerb.SteuerNachTarifbegrenzung;
                    wertDesErwerb.SteuerVorerwerbTats = BerechneteWerte.BerSteuerNormal.SteuerVorerwerbTats;
                    wertDesErwerb.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.BerSteuerNormal.WertVorerwerbFuerNaechstenErwerb;
                    wertDesErwerb.SteuerNachHaerteVorTarifAusw = BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw;
                    BerechneteWerte.BerZwischensummen = BerZwischensummen(wertDesErwerb.ErbStWeiter, SchenkStGegenstaende.MinderungAuslSchenk);
                    BerechneteWerte.BerZuZahlendeSteuer = BerZuZahlendeSteuer(BerechneteWerte.BerZwischensummen.ErbStNachAuslSteuer, BerechneteWerte.VerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);
                }

                // The minimum rule is worked out again whether or not the donor bears the tax. Its
                // result therefore reflects the latest tax run and any raised
                // ErwerbFuerMindestansatz.
                BerechneteWerte.BerechnungMindestansatz = BerechnungMindestansatz(BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif,
                                                                                                   wertDesErwerb.SteuerNachTarifbegrenzung,
                                                                                                   BerechneteWerte.ErwerbStpfl.ErwerbFuerMindestansatz,
                                                                                                   wertDesErwerb.PersoenlFreibetrag,
                                                                                                   BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzErwerbAnz,
                                                                                                   SchenkStGegenstaende.StKl,
                                                                                                   wertDesErwerb.Aufteilungsschluessel,
                                                                                                   BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.UntereWertgrenze,
                                                                                                   BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer,
                                                                                                   BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen);

                wertDesErwerb.MassgeblErwerb = BerechneteWerte.BerechnungMindestansatz.MassgeblErwerb;
                wertDesErwerb.StSatzErwerbAnz = BerechneteWerte.BerechnungMindestansatz.SteuerklasseFuerExpertise;
                BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif = BerechneteWerte.BerechnungMindestansatz.SteuerNachHaerteVorTarifFuerBerechnungPara23;
                wertDesErwerb.SteuerNachTarifbegrenzung = BerechneteWerte.BerechnungMindestansatz.SteuerNachTarifbegrenzungFuerBerechnungPara23;
                wertDesErwerb.FestzusetzendeSteuerNachMindestansatz = BerechneteWerte.BerechnungMindestansatz.FestzusetzendeSteuerNachMindestansatz;
                wertDesErwerb.IsMindestansatzAnzusetzen = BerechneteWerte.BerechnungMindestansatz.IsMindestansatzAnzusetzen;

                // The payable tax is then set directly: tax before tariff less the new deduction,
                // the prior-gift deduction, the creditable foreign tax and the 28a waiver. For
                // example, 50,000 − 5,000 − 10,000 − 2,000 − 0 gives 33,000. This replaces the
                // value from BerZuZahlendeSteuer.
                BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen = BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw
                                                                     - BerechneteWerte.BerSteuerNormal.AbzugsbetragAnzNeu
                                                                     - BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb
                                                                     - BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer
                                                                     - BerechneteWerte.VerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw;
                // A negative result, such as 10,000 − 12,000 = −2,000, becomes 0, so the payable
                // tax is never below zero.
                if (BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen < 0)
                {
                    BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen = 0M;
                }
            }
            else
            {
                // When the prior-gift sum is 0 or below, the assumed tax is the payable tax plus
                // the creditable foreign tax; for example, 20,000 + 3,000 gives 23,000. Only the
                // split is redone inside this test.
                if (SchenkStGegenstaende.UebernahmeSchSt)
                {
                    wertDesErwerb.UebernommeneSchSt = BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen + BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer;

                    BerechneteWerte.Aufteilung = BerAufteilung(
                        BerechneteWerte.Zuwendung.Zuwendung,
                        BerechneteWerte.BegVermRw.BegVermRw,
                        BerechneteWerte.Zuwendung.SwFreigebigeZuw,
                        wertDesErwerb.UebernommeneSchSt,
                        SchenkStGegenstaende.KostenSchenker,
                        SchenkStGegenstaende.StBKostenSchenker,
                        BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                        BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                        BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                        BerechneteWerte.SummeDerVorwegabschlaege,
                        BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                        BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                        BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw,
                        SchenkStGegenstaende.Fb13,
                        BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSW,
                        BerechneteWerte.Verbindlichkeiten.AbzugsfVerbindlichkUndAuflagenNachPara10Abs6S4AbzugsfaehigSw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerGegenleistungenVerbindlichkeitenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerWiederkehrendenLeistungenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerSonstigenSchuldenAnteil13ASw,
                        BerechneteWerte.Verbindlichkeiten
                           .BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung
                           .AbzugsfWertDerSonstigenLastenAnteil13ASw,
                        BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);
                    wertDesErwerb.Aufteilungsschluessel = BerechneteWerte.Aufteilung.Aufteilungsschluessel;
                }
                // The total acquisition, taxable acquisition and tax are recomputed even when the
                // donor does not bear the tax. In that case the assumed tax is whatever
                // wertDesErwerb already held, and the split is the one from the first run.
                BerechneteWerte.ErwerbInsgesamt = BerErwerbInsgesamt(
                    verVersOut.SummeSteuerwertVorerwerb,
                    SchenkStGegenstaende.StKl,
                    SchenkStGegenstaende.HausratSw.Gesamtwert,
                    verVersOut.SummeVerbrFb131Ac,
                    verVersOut.SummeVerbrFb131B,
                    SchenkStGegenstaende.AndBeweglKoerperlGgstSw.Gesamtwert,
                    BerechneteWerte.Zuwendung.WertErwerb,
                    wertDesErwerb.UebernommeneSchSt,
                    BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                    BerechneteWerte.SchenkStFbHausrat.FbAndGegenst);

                BerechneteWerte.ErwerbStpfl = BerErwerbStpfl(
                    BerechneteWerte.ErwerbInsgesamt.ErwerbInsg,
                    BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                    BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                    SchenkStGegenstaende.Fb13,
                    BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                    wertDesErwerb.PersoenlFreibetrag,
                    BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                    BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                    BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    verVersOut.SummeSteuerwertVorerwerb,
                    BerechneteWerte.SummeDerVorwegabschlaege);
                wertDesErwerb.MassgeblErwerb = BerechneteWerte.ErwerbStpfl.MassgeblErwerb;

                BerechneteWerte.BerSteuerNormal = BerSteuerNormal(
                    BerechneteWerte.BegVermRw.BegVermRw,
                    BerechneteWerte.Aufteilung.Vermoegensanfall,
                    wertDesErwerb.UebernommeneSchSt,
                    BerechneteWerte.Aufteilung.Zaehler,
                    SchenkStGegenstaende.StKl,
                    BerechneteWerte.BerSteuerNormal,
                    wertDesErwerb.PersoenlFreibetrag,
                    wertDesErwerb.MassgeblErwerb,
                    wertDesErwerb.SteuerNachHaerteVorTarifAusw,
                    BerechneteWerte.Zuwendung.WertErwerb,
                    SchenkStGegenstaende.Fb13,
                    BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                    BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                    BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                    BerechneteWerte.SummeDerVorwegabschlaege,
                    BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    SchenkStGegenstaende.VorgangStichtag,
                    verVersOut,
                    SchenkStGegenstaende.VorerwerbeListe);
                // This run's results replace the first run's. On this path the split key on
                // wertDesErwerb is not copied from BerSteuerNormal.
                wertDesErwerb.MassgeblErwerb = BerechneteWerte.BerSteuerNormal.MassgeblErwerb;
                wertDesErwerb.StSatzErwerbAnz = BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.StSatzErwerbAnz;
                wertDesErwerb.SteuerNachTarifbegrenzung = BerechneteWerte.BerSteuerNormal.SteuerNachTarifbegrenzung;
                wertDesErwerb.ErbStWeiter = wertDesErwerb.SteuerNachTarifbegrenzung;
                wertDesErwerb.SteuerVorerwerbTats = BerechneteWerte.BerSteuerNormal.SteuerVorerwerbTats;
                wertDesErwerb.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.BerSteuerNormal.WertVorerwerbFuerNaechstenErwerb;
                wertDesErwerb.SteuerNachHaerteVorTarifAusw = BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw;
                BerechneteWerte.BerZwischensummen = BerZwischensummen(wertDesErwerb.ErbStWeiter, SchenkStGegenstaende.MinderungAuslSchenk);

                //'Berechnung Zahlbare Steuer
                BerechneteWerte.BerZuZahlendeSteuer = BerZuZahlendeSteuer(BerechneteWerte.BerZwischensummen.ErbStNachAuslSteuer, BerechneteWerte.VerfuegbaresVermZuErlassendeSteuer28a.ZuErlassendeSteuer28aSw);
                // No minimum rule applies on this path: the tax after minimum is simply the
                // payable tax, and the flag is cleared. The final selection therefore uses the
                // normal figure.
                wertDesErwerb.FestzusetzendeSteuerNachMindestansatz = BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen;
                wertDesErwerb.IsMindestansatzAnzusetzen = false;
            }
            #endregion

            #region höchstbetrag.

            //  ' höchstbetrag.
            if (verVersOut.SummeSteuerwertVorerwerb > 0)
            {
                // With a prior-gift sum above 0, the maximum is checked again against the final
                // payable tax. Otherwise the tax after maximum equals the payable tax, and the
                // flag is cleared.
                BerechneteWerte.BerechnungHoechstbetrag = BerechnungHoechstbetrag(BerechneteWerte.ErwerbStpfl.ErwerbFuerMindestansatz, BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen);
                wertDesErwerb.IsHoechstbetragAnzusetzen = BerechneteWerte.BerechnungHoechstbetrag.IsHoechstbetragAnzusetzen;
                wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag = BerechneteWerte.BerechnungHoechstbetrag.FestzusetzendeSchStNachHoechstbetrag;
            }
            else
            {
                wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag = BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen;
                wertDesErwerb.IsHoechstbetragAnzusetzen = false;
            }
            // ' höchsbetrag
            #endregion

            #region' Besteuerung KapWert
            if (SchenkStGegenstaende.MinderungJahreswert > 0)
            {

                // Only a positive annual value starts the annuity calculation. It takes the annual
                // value and multiplier, the rounded taxable acquisition, the prior-gift sums, both
                // rule flags and the tax figures chosen above, so it must follow the minimum and
                // maximum steps. It also reads BerechneteWerte.Vorerwerb, which is assigned only
                // on the prior-gift path.
                BerechneteWerte.BerSteuerNach23 = BerSteuerNach23(
                    SchenkStGegenstaende.MinderungJahreswert,
                    SchenkStGegenstaende.MinderungVervielfaeltiger,
                    BerechneteWerte.ErwerbStpfl.ErwerbStPflGerundet,
                    verVersOut.SummeSteuerwertVorerwerb,
                    wertDesErwerb.IsMindestansatzAnzusetzen,
                    wertDesErwerb.PersoenlFreibetrag,
                    BerechneteWerte.Vorerwerb.VerbrauchterFreibetragFuerFiktiveSteuer,
                    BerechneteWerte.Zuwendung.WertErwerb,
                    wertDesErwerb.UebernommeneSchSt,
                    BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                    BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                    SchenkStGegenstaende.Fb13,
                    BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                    BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                    BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                    BerechneteWerte.SummeDerVorwegabschlaege,
                    BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                    wertDesErwerb.IsHoechstbetragAnzusetzen,
                    BerechneteWerte.BerSteuerNormal.BerErbSt.BerStEchteStKl.SteuerNachHaerteVorTarif,
                    wertDesErwerb.SteuerVorerwerbTats,
                    wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag,
                    BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen,
                    wertDesErwerb.FestzusetzendeSteuerNachMindestansatz);
                // The tax on the capital value comes from the annuity result. With no positive
                // annual value it is 0.
                wertDesErwerb.SteuerAufKapWert = BerechneteWerte.BerSteuerNach23.SteuerAufKapWert;
            }
            else
            {
                wertDesErwerb.SteuerAufKapWert = 0M;
            }
            #endregion

            // Picks the tax that counts under the annuity rule from the payable tax, the
            // capital-value tax and the minimum and maximum figures under their flags. The result
            // feeds the report and the final selection.
            wertDesErwerb.SteuerBeruecksichtigungPara23 = BerSteuerUnterBeruecksichtigungPara23(
                BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen,
                wertDesErwerb.SteuerAufKapWert,
                wertDesErwerb.FestzusetzendeSteuerNachMindestansatz,
                wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag,
                wertDesErwerb.IsMindestansatzAnzusetzen,
                wertDesErwerb.IsHoechstbetragAnzusetzen);

            // Works out the figures this gift contributes when it later becomes a prior gift, from
            // the applied rule, the payable tax, the relief amounts, the assumed tax and both
            // deductions. Its carry-over value replaces every earlier write to
            // WertVorerwerbFuerNaechstenErwerb.
            BerechneteWerte.BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst = BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst(
                wertDesErwerb.IsMindestansatzAnzusetzen,
                wertDesErwerb.IsHoechstbetragAnzusetzen,
                BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen,
                BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer,
                wertDesErwerb.FestzusetzendeSteuerNachMindestansatz,
                wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag,
                BerechneteWerte.Zuwendung.WertErwerb,
                SchenkStGegenstaende.Fb13,
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                BerechneteWerte.SummeDerVorwegabschlaege,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                wertDesErwerb.UebernommeneSchSt,
                BerechneteWerte.BerSteuerNormal.AbzugsbetragAnzNeu,
                BerechneteWerte.BerechnungMindestansatz.AbzugsbetragMindestansatz);
            wertDesErwerb.WertVorerwerbFuerNaechstenErwerb = BerechneteWerte.BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst.WertVorerwerbFuerNaechstenErwerb;

            // The consultation step returns its own unused allowance. That value is written back
            // into ErwerbStpfl, so the report shows the adjusted figure.
            BerechneteWerte.Beratung = Beratung(BerechneteWerte.ErwerbStpfl.NichtVerbrFB, BerechneteWerte.ErwerbStpfl.ErwerbStPflGerundet);
            BerechneteWerte.ErwerbStpfl.NichtVerbrFB = BerechneteWerte.Beratung.NichtVerbrFb;

            // The text is reset to empty first, so a gift without an assumed tax never carries the
            // text. It is recorded right after.
            wertDesErwerb.UebernahmeSchStText = "";
            if (SchenkStGegenstaende.UebernahmeSchSt)
            {
                wertDesErwerb.UebernahmeSchStText = "Übernahme der Schenkungsteuer durch den Schenker";
            }

            BerechneteWerte.AddToHash("ErwerbStpflGerundet", BerechneteWerte.ErwerbStpfl.ErwerbStPflGerundet);
            BerechneteWerte.AddToHash("SUEBERNAHMESCHST", wertDesErwerb.UebernahmeSchStText);

            // The remaining calls pass settled values to BerechneteWerte. They run after all tax
            // figures are final, so the report shows the values from the last run and the applied
            // rules.
            BerechneteWerte.AddSchStBerechnungDesWertsDerAbzugsfVerbindlichkGegenleistungenUndAuflagenToHash();
            BerechneteWerte.StBKostenSchenkerToHash(SchenkStGegenstaende.StBKostenSchenker);
            BerechneteWerte.StBKostenToHash(SchenkStGegenstaende.StBKosten);
            BerechneteWerte.KostenSchenkerToHash(SchenkStGegenstaende.KostenSchenker);
            BerechneteWerte.Fb13ToHash(SchenkStGegenstaende.Fb13);

            BerechneteWerte.AddToHash("VerhaeltnisVorUndNach13a", BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a);
            BerechneteWerte.AddToHash("AntBegVermoegenAmSwVorAbzugVorwegabschlag", BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag);
            BerechneteWerte.AddToHash("AntBegVermoegenAmSW", BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSW);
            BerechneteWerte.AddToHash("VerbindlichkGegenlAuflFuerTarifbegrenzungSW", BerechneteWerte.Aufteilung.VerbindlichkGegenlAuflFuerTarifbegrenzungSw);
            // Abzugsbetrag13a is recorded twice, through its own method and under the key
            // Abzugsbetrag13a.
            BerechneteWerte.Abzugsbetrag13AToHash(BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a);
            BerechneteWerte.AddToHash("Abzugsbetrag13a", BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a);
            // The split values recorded here come from BerechneteWerte.Aufteilung, which holds the
            // second split when one ran and the first otherwise.
            BerechneteWerte.AddToHash("Zaehler", BerechneteWerte.Aufteilung.Zaehler);
            BerechneteWerte.AddToHash("ZaehlerFuer28a", BerechneteWerte.Aufteilung.ZaehlerFuer28a);
            BerechneteWerte.AddToHash("Aufteilungsschluessel28a", BerechneteWerte.Aufteilung.Aufteilungsschluessel28a);
            BerechneteWerte.AddToHash("FaktorFuerVerbindlichkeiten", BerechneteWerte.Aufteilung.FaktorFuerVerbindlichkeiten);
            BerechneteWerte.AddToHash("Aufteilungsschluessel", wertDesErwerb.Aufteilungsschluessel);
            BerechneteWerte.AddToHash("SteuerNachHaerteNachTarif", BerechneteWerte.BerSteuerNormal.SteuerNachHaerteNachTarifAusw);
            BerechneteWerte.AddToHash("SteuerVorerwerbStKl1", BerechneteWerte.BerSteuerNormal.SteuerVorerwerbStKl1);
            BerechneteWerte.AddToHash("SteuerBegVermStKl1", BerechneteWerte.BerSteuerNormal.SteuerBegVermStKl1);
            BerechneteWerte.AddToHash("SteuerBegVerm", BerechneteWerte.BerSteuerNormal.SteuerBegVerm);
            BerechneteWerte.AddToHash("AbzugsbetragAnz", BerechneteWerte.BerSteuerNormal.AbzugsbetragAnz);
            // Annuity instalments are recorded only when an annual value was given. This is the
            // same test under which BerSteuerNach23 was computed.
            if (SchenkStGegenstaende.MinderungJahreswert > 0)
            {
                BerechneteWerte.RenteToHash(
                    BerechneteWerte.BerSteuerNach23.SchStRate1FaelligNach,
                    BerechneteWerte.BerSteuerNach23.SchStErsteRate,
                BerechneteWerte.BerSteuerNach23.SchStWeitereRaten,
                    SchenkStGegenstaende.MinderungJahreswert,
                    wertDesErwerb.SteuerAufKapWert,
                    BerechneteWerte.BerSteuerNach23.SchStRateWeitereFaelligNach);
            }
            // Records the tax to be paid that was worked out for using this gift as a later prior
            // gift.
            BerechneteWerte.VorerwerbAnhang1ToHash(BerechneteWerte.BerechnungWennDieseSchenkungAlsVorerwerbAnzusetzenIst.SteuerZuEntrichten);
            BerechneteWerte.MittelbareToHash(SchenkStGegenstaende.MittelbareSw);
            BerechneteWerte.UebernommeneSchStToHash(wertDesErwerb.UebernommeneSchSt);
            // BerechnungAnhang receives the finished wertDesErwerb, so it has to run after every
            // field above is set.
            BerechnungAnhang(wertDesErwerb);
            // Each sum takes the three non-relieved debt parts (Ab90, net and other) of one
            // shareholding category. The four sums are used only in the appendix record below.
            var summeSchuldNiBegInlNiNoAntSw = GetSummeSchuldNiBegInlNiNoAntSw(
            SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aInlNiNoAntSw.Gesamtwert);
            var summeSchuldNiBegEuewrNiNoAntSw = GetSummeSchuldNiBegEuewrNiNoAntSw(
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.Gesamtwert);
            var summeSchuldNiBegInlNoAntSw = GetSummeSchuldNiBegInlNoAntSw(
            SchenkStGegenstaende.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aInlNoAntSw.Gesamtwert);
            var summeSchuldNiBegEuewrNoAntSw = GetSummeSchuldNiBegEuewrNoAntSw(
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.Gesamtwert,
            SchenkStGegenstaende.SchuldNiBeg13aEuewrNoAntSw.Gesamtwert);

            BerechneteWerte.AnhangToHash(
                BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a,
                BerechneteWerte.SchenkStFbHausrat.IsVerschonungsabschlag13aAnzusetzen,
                BerechneteWerte.Verschonungsabschlag13c.IsVerschonungsabschlag13cAnzusetzen,
                BerechneteWerte.BegVermRw.BegVermRw,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.Faktor13d,
                summeSchuldNiBegInlNiNoAntSw,
                summeSchuldNiBegEuewrNiNoAntSw,
                summeSchuldNiBegInlNoAntSw,
                summeSchuldNiBegEuewrNoAntSw);
            // Because && binds tighter than ||, the explanation needs BegVermRw > 0 together with
            // a threshold base of at most 26,000,000 or above 89,750,000. With a base of
            // 50,000,000 nothing is written. A base of 26,000,000 or 90,000,000 writes it, unless
            // 28a was requested.
            if (BerechneteWerte.BegVermRw.BegVermRw > 0 && BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt <= 26000000M || BerechneteWerte.BegVermRw.BegVermRw > 0 && BerechneteWerte.AntragsgrenzeFuer13cBeiAntragAuf100ProzSchSt > 89750000M)
            {
                if (!SchenkStGegenstaende.IsAntrag28a)
                {
                    BerechneteWerte.Erlaeterung13AToHash(
                        BerechneteWerte.SchenkStFbHausrat.VerhaeltnisVorUndNach13a,
                        BerechneteWerte.SchenkStFbHausrat.BemessungsgrundlageFuerAbzugsbetrag13a,
                        BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13aLtGesetz,
                        BerechneteWerte.SchenkStFbHausrat.DifferenzBetriebsvermoegen,
                        BerechneteWerte.SchenkStFbHausrat.HalbeDifferenzBetriebsvermoegen,
                        BerechneteWerte.SchenkStFbHausrat.BegVermoegenNachVerschonungsabschlagUndAbzugsbetrag13a,
                        BerechneteWerte.SchenkStFbHausrat.AntBegVermoegenAmSwVorAbzugVorwegabschlag);
                }
            }

            // StSatzErwerbAnz holds whichever rate was set last, from the minimum rule or from the
            // last tax run.
            BerechneteWerte.AddToHash("StSatzErwerbAnz", wertDesErwerb.StSatzErwerbAnz);
            BerechneteWerte.AddToHash("SteuerZuZahlen", BerechneteWerte.BerZuZahlendeSteuer.SteuerZuZahlen);
            BerechneteWerte.HinweisAbzugsbetrag13AAusgenutztToHash(SchenkStGegenstaende.AnspruchFreibetrag);
            BerechneteWerte.AbzugsbetragAnzNeuToHash(BerechneteWerte.BerSteuerNormal.SteuerNachHaerteVorTarifAusw, BerechneteWerte.BerSteuerNormal.AbzugsbetragAnzNeu);
            BerechneteWerte.SteuerwertVorerwerbToHash(BerechneteWerte.ErwerbInsgesamt.AnsatzSteuerwertVorerwerb);
            BerechneteWerte.AnrechenbAuslSteuerToHash(BerechneteWerte.BerZwischensummen.AnrechenbAuslSteuer);
            BerechneteWerte.AddSchStMittelbareGsToHash(SchenkStGegenstaende.MittelbareSw);
            // KapWertRente is read from BerSteuerNach23 in both calls, whether or not the annuity
            // step ran in this call.
            BerechneteWerte.AddSchStBerechnungWertDesErwerbsToHash(wertDesErwerb, BerechneteWerte.BerSteuerNach23.KapWertRente);
            BerechneteWerte.SteuerZuZahlenToHash(wertDesErwerb.IsHoechstbetragAnzusetzen, wertDesErwerb.IsMindestansatzAnzusetzen, BerechneteWerte.BerSteuerNach23.KapWertRente);
            BerechneteWerte.MindestansatzVorErwerbToHash(wertDesErwerb.IsMindestansatzAnzusetzen, wertDesErwerb.SteuerAufKapWert, verVersOut.SummeSteuerwertVorerwerb);
            BerechneteWerte.HoechstbetragVorErwerbToHash(wertDesErwerb.IsHoechstbetragAnzusetzen, wertDesErwerb.SteuerAufKapWert);
            BerechneteWerte.AddSchStVorerwerbeToHash(BerechneteWerte.Vorerwerb.IsDatumVor1996, BerechneteWerte.Vorerwerb.AbzugsbetragFuerVorerwerb, BerechneteWerte.Vorerwerb.VerbrauchterFb1311A, BerechneteWerte.Vorerwerb.VerbrauchterFb1311B);
            BerechneteWerte.SteuerAufKapWertToHash(wertDesErwerb.SteuerAufKapWert, wertDesErwerb.SteuerBeruecksichtigungPara23);
            BerechneteWerte.AddSchStInlNiNoAntToHash(SchenkStGegenstaende.InlNiNoAntSw.Gesamtwert, wertDesErwerb.BegInlNiNoAntRW);
            BerechneteWerte.AddBerechneteWerteEuewrNiNoAntToHash(SchenkStGegenstaende.EuewrNiNoAntSw.Gesamtwert, wertDesErwerb.BegEWREUNiNoAntRW);
            BerechneteWerte.AddSchStInlNoAntToHash(SchenkStGegenstaende.InlNoAntSw.Gesamtwert, wertDesErwerb.BegInlNoAntRw);
            BerechneteWerte.AddBerechneteWerteEuewrNoAntToHash(SchenkStGegenstaende.EuewrNoAntSw.Gesamtwert, wertDesErwerb.BegEuewrNoAntRw);
            BerechneteWerte.AddSchStInlBetriebToHash(SchenkStGegenstaende.InlBetriebSw.Gesamtwert, wertDesErwerb.BegInlBVRW);
            // The EU/EEA business value is passed as AbzueglichVzgdSat, whereas the other
            // categories pass Gesamtwert.
            BerechneteWerte.AddSchStEuewrBetriebToHash(SchenkStGegenstaende.EuewrBetriebSw.AbzueglichVzgdSat, wertDesErwerb.BegEuewrBvRw);
            BerechneteWerte.AddToHash("WertZuwendungVorerwerb", wertDesErwerb.WertVorerwerbFuerNaechstenErwerb);
            BerechneteWerte.HaerteEndgueltToHash(BerechneteWerte.BerSteuerNormal.HaerteEndguelt);
            BerechneteWerte.AddToHash("FestzusetzendeSchStNachHoechstbetrag", wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag);
            BerechneteWerte.AddToHash("FestzusetzendeSteuerNachMindestansatz", wertDesErwerb.FestzusetzendeSteuerNachMindestansatz);
            // Chooses the final tax from the immediately due tax, the maximum and minimum figures
            // under their flags, the annual value and the tax under the annuity rule. The result
            // is stored on wertDesErwerb and recorded.
            wertDesErwerb.SchenkStFinalSw = BerechneSchenkStFinal
                                            (BerechneteWerte.BerZuZahlendeSteuer.SofortFaelligeSteuer,
                                             wertDesErwerb.FestzusetzendeSchStNachHoechstbetrag,
                                             wertDesErwerb.IsHoechstbetragAnzusetzen, wertDesErwerb.FestzusetzendeSteuerNachMindestansatz,
                                             wertDesErwerb.IsMindestansatzAnzusetzen,
                                             SchenkStGegenstaende.MinderungJahreswert,
                                             wertDesErwerb.SteuerBeruecksichtigungPara23);
            BerechneteWerte.AddToHash("SchenkStFinalSw", wertDesErwerb.SchenkStFinalSw);
            // The returned object carries the final tax together with every intermediate field set
            // along the way.
            return wertDesErwerb;
        }
    }
}
