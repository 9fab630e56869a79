/*
 * Works out the amount of tax to be waived under §28a from what the recipient can pay, and gathers
 * the values for the tax return's annex. BerechnungZuErlassendeSteuer28a halves and rounds the
 * available net value and the assets the recipient already owns, then subtracts their sum from the
 * tax on favoured assets. Negative results are raised to zero, and the result is stored in
 * BerechneteWerte. BerechnungAnhang first sets the special clause flag through IsDKlausel. It then
 * copies many earlier sub-results from BerechneteWerte and SchenkStGegenstaende into the annex
 * store, so those must already be computed.
 */
using System;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    public sealed partial class BerechnungSchenkSt : IBerechnungSchenkSt
    {
        /// <param name="nettowert50ProzSw">Nettowert SW das 50% dem Erwerber gehören</param>
        /// <param name="vermDasDemErwerberBereitsGehoert">Vermögen das dem Erwerber bereits gehört</param>
        /// <param name="steuerAufDasBegVerm28aSw">Steuer auf das begünstigte Vermögen nach 28a</param>
        public SchenkStVerfuegbaresVermZuErlassendeSteuer28a BerechnungZuErlassendeSteuer28a(decimal nettowert50ProzSw,
                                                                                              decimal
                                                                                                  vermDasDemErwerberBereitsGehoert,
                                                                                              decimal
                                                                                                  steuerAufDasBegVerm28aSw)
        {
            var result = new SchenkStVerfuegbaresVermZuErlassendeSteuer28a();

            result.VerfuegbaresVerm = nettowert50ProzSw;
            // Math.Round on a decimal with no mode rounds halves to the even whole number: 3 * 0.5
            // = 1.5 gives 2, but 5 * 0.5 = 2.5 also gives 2. The same holds for the halving just
            // below.
            result.VerfuegbaresVerm50Proz = Math.Round(result.VerfuegbaresVerm * 0.5m);

            result.VermDasDemErwerberBereitsGehoert50Proz =
                Math.Round(vermDasDemErwerberBereitsGehoert * 0.5m);

            // Worked example: with nettowert50ProzSw 1000 and 300 already owned, this is 500 + 150
            // = 650. With a tax of 800 on favoured assets, 150 is waived.
            result.VerfuegbaresVermGesamt50ProzSw = result.VerfuegbaresVerm50Proz +
                                                    result.VermDasDemErwerberBereitsGehoert50Proz;

            //  Zu erlassende Erbschaftsteuer nach §28a ErbStG

            result.ZuErlassendeSteuer28aSw = steuerAufDasBegVerm28aSw - result.VerfuegbaresVermGesamt50ProzSw;

            // The waiver is never negative. With a tax of 400 and 650 available, the raw -250
            // becomes 0.
            if (result.ZuErlassendeSteuer28aSw < 0)
            {
                result.ZuErlassendeSteuer28aSw = 0;
            }

            // The store gets the unhalved amount already owned alongside the result, which holds
            // only the halved figure.
            this.BerechneteWerte.AddSchenkStVerfuegbaresVermZuErlassendeSteuer28aToHash(result,
                                                                                        vermDasDemErwerberBereitsGehoert);

            return result;
        }

        /// <summary>
        ///   Anhang ist immer zu erzeugen, wenn ein SchenkStWertDesErwerbs
        ///   vorhanden ist.
        /// </summary>
        public void BerechnungAnhang(SchenkStWertDesErwerbs resultWertDesErwerbs)
        {
            // Rejects a null argument before IsDKlausel writes its flag into it.
            Guard.ArgumentNotNull(resultWertDesErwerbs, "resultWertDesErwerbs");

            // The return value is dropped. The call matters because it sets
            // resultWertDesErwerbs.IsDKlausel before that object is handed to the annex store
            // below.
            IsDKlausel(SchenkStGegenstaende, resultWertDesErwerbs);

            // Reads nested sub-results such as BegVermRw, SchenkStFbHausrat, Aufteilung and
            // Verbindlichkeiten. If any of them is null, a NullReferenceException is thrown, so
            // the calculations that fill them must run before this method.
            BerechneteWerte.AddSchStAnhangToHash(
                resultWertDesErwerbs,
                SchenkStGegenstaende.StKl,
                BerechneteWerte.BegVermRw.BegVermRw,
                SchenkStGegenstaende.StBKostenSchenker,
                SchenkStGegenstaende.KostenSchenker,
                BerechneteWerte.SchenkStFbHausrat.FbAndGegenst,
                BerechneteWerte.SchenkStFbHausrat.FbHausrat,
                BerechneteWerte.SchenkStFbHausrat.Verschonungsabschlag13a,
                BerechneteWerte.Aufteilung.Vermoegensanfall,
                BerechneteWerte.SummeDerVorwegabschlaege,
                BerechneteWerte.Verschonungsabschlag13c.Verschonungsabschlag13cSw,
                BerechneteWerte.Zuwendung.Verschonungsabschlag13d.PVerschonungsabschlag13dSw,
                SchenkStGegenstaende.Fb13,
                BerechneteWerte.Verbindlichkeiten.
                    BerechnungDerUnbeschrBeschrAbziehbarenGegenleistungenEtcOhneZuordnung.
                    WertderNachPara10Abs6AbzugsfaehigenVerbindlichkeitenGegenleistungenAuflagenSw,
                BerechneteWerte.Aufteilung.Zaehler,
                BerechneteWerte.SchenkStFbHausrat.Abzugsbetrag13a,
                SchenkStGegenstaende.IsAntrag28a,
                BerechneteWerte.BerSteuerNormal.SteuerNachTarifbegrenzung);

            // These three usufruct values for partnership shares are always written under fixed
            // keys, even when the detail block below is skipped.
            BerechneteWerte.AddToHash("QuotientNiessbrauchPersGes",
                                      BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                                          QuotientNiessbrauchPersGes);

            BerechneteWerte.AddToHash("NiBeg13aAnteilDesNiessbrauchsPersGesSW",
                                      BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                                          NiBeg13AAnteilDesNiessbrauchsPersGesSw);
            BerechneteWerte.AddToHash("Beg13aAnteilDesNiessbrauchsPersGesSw",
                                      BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                                          Beg13AAnteilDesNiessbrauchsPersGesSw);

            // The usufruct detail values are added only if at least one joint-ownership share
            // value is positive. When all six are zero or negative, nothing more is stored.
            if (SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchBis20Sw > 0 ||
                SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchGr20BisKleiner90Sw > 0 ||
                SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenNiessbrauchAb90Sw > 0 ||
                SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbBis20Sw > 0 ||
                SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbGr20BisKleiner90Sw > 0 ||
                SchenkStGegenstaende.WertDesAnteilsGesamthandsvermoegenSonstErwerbAb90Sw > 0)
            {
                // With the 100% option, the "up to 20" sub-result is used. Otherwise the 85%
                // variant takes the values for "up to below 90".
                if (SchenkStGegenstaende.IsOptionsantrag13a100Prozent)
                {
                    BerechneteWerte.BeguenstigterNiessbrauchAnPersGes100ProzToHash(
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            BeguenstigterNiessbrauch13WerteBis20Ermitteln.NiessbrauchPersGesAntBis20Sw,
                        SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            BeguenstigterNiessbrauch13WerteBis20Ermitteln.WertDesAnteilsGesamthandsvermoegenBis20Sw,
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            BeguenstigterNiessbrauch13WerteBis20Ermitteln.AnteiligesNettoVerwaltvermBis20Sw);
                }
                else
                {
                    BerechneteWerte.BeguenstigterNiessbrauchAnPersGes85ProzToHash(
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            NiessbrauchPersGesAntBisKleiner90Sw,
                        SchenkStGegenstaende.IsOptionsantrag13a100Prozent,
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            WertDesAnteilsGesamthandsvermoegenBisKleiner90Sw,
                        BerechneteWerte.BeguenstigterNiessbrauch13AAnPersGes.
                            AnteiligesNettoVerwaltvermBisKleiner90Sw);
                }
            }
        }

        /// <summary>
        /// Returns true only when three things hold: the 100% option is set, all listed "up to 20"
        /// values and both Grund values are zero, and at least one "over 20, below 90" value is
        /// positive. The outcome is also written into resultWertDesErwerbs.
        /// </summary>
        public static bool IsDKlausel(SchenkStInput schenkStInput, SchenkStWertDesErwerbs resultWertDesErwerbs)
        {
            Guard.ArgumentNotNull(schenkStInput, "schenkStInput");
            Guard.ArgumentNotNull(resultWertDesErwerbs, "resultWertDesErwerbs");

            bool isDklausel = false;

            // Without the 100% option, the result is always false, whatever the asset values are.
            if (schenkStInput.IsOptionsantrag13a100Prozent)
            {
                if (schenkStInput.InlLufVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.EuewrLufVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.InlGrundSw.Gesamtwert == 0 &&
                    schenkStInput.EuewrGrundSw.Gesamtwert == 0 &&
                    schenkStInput.InlBetriebVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.EuewrBetriebVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.Beg13aInlNiNoAntVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.Beg13aInlNoAntVerwaltVermBis20Sw.Gesamtwert == 0 &&
                    schenkStInput.Beg13aEuewrNoAntVerwaltVermBis20Sw.Gesamtwert == 0)
                {
                    if (schenkStInput.InlLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.EuewrLufVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.InlGrundSw.Gesamtwert > 0 ||
                        schenkStInput.EuewrGrundSw.Gesamtwert > 0 ||
                        schenkStInput.InlBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0 ||
                        schenkStInput.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.Gesamtwert > 0)
                    {
                        isDklausel = true;
                    }
                }
            }

            // The flag is always written, so a true value left by an earlier call is overwritten
            // with false when the conditions no longer hold.
            resultWertDesErwerbs.IsDKlausel = isDklausel;
            return isDklausel;
        }
    }
}
