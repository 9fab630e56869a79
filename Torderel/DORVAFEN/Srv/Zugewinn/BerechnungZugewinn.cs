/*
 * Runs the marital gain calculation in one pass. Start stores the three inputs, runs the Nachlass
 * and Reinwert computations to get the net estate, the debts and the total asset value, writes the
 * price-index report keys and then calls BerechneZugewinn. BerechneZugewinn validates the input
 * through CheckIfZugewinndatenOk and, only if that passes, chains the Get* helpers so that each
 * result feeds the next step. It stores every intermediate on the shared
 * ResultDerZugewinnberechnung, copies the figures into the report hash, and
 * TextbausteineInListeSchreiben picks text-block keys from the same figures. Everything
 * accumulates in the one BerechneteWerteZugewinn instance, so BerechneZugewinn needs Start to have
 * run first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlass;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    /// <summary>
    /// Zentrale Klasse für alle CPUs der Zugewinnberechnung
    /// </summary>
    public sealed class BerechnungZugewinn : IBerechnungZugewinn
    {
        /// <summary>
        /// Handed to BerechnungNachlass and BerechnungReinwert in Start. It is null when the
        /// parameterless constructor was used, and that null is passed on unchanged.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private WorkContextKeys WorkContext { get; set; }
        /// <summary>Input-Daten der Berechnung</summary>
        public ZugewinnInput ZugewinnInput { get; set; }
        /// <summary>Input-Daten der Nachlassberechnung (geerbt)</summary>
        public NachlassInput NachlassInput { get; set; }
        /// <summary>Input-Daten der Reinwertberechnung (geerbt)</summary>
        public ReinwertInput ReinwertInput { get; set; }
        /// <summary>Berechnete Werte der Nachlassberechnung</summary>
        private Berechnung.Nachlass.BerechneteWerteNachlass BerechneteWerteNachlass { get; set; }
        /// <summary>Berechnete Werte der Reinwertberechnung</summary>
        private IReinwertVermoegen ReinwertVermoegen { get; set; }
        /// <summary>
        /// Zentrales Objekt, welches alle im Rahmen der Berechnung entstehenden Werte beinhaltet und nach außen gibt
        /// </summary>
        private readonly BerechneteWerteZugewinn berechneteWerteZugewinn = new BerechneteWerteZugewinn();
        /// <summary>Berechnete Werte der Zugewinnberechnung</summary>
        public BerechneteWerteZugewinn BerechneteWerteZugewinn
        {
            // The backing field is readonly and created once per instance, so every Start call
            // writes into and returns this same object. Keys and results from an earlier run stay
            // on it unless they are overwritten.
            get { return this.berechneteWerteZugewinn; }
        }
        /// <summary>
        /// Konstruktor mit WorkContext-Parameter
        /// </summary>
        /// <param name="workContext">Gibt den aktuellen WorkContext an.</param>
        public BerechnungZugewinn(WorkContextKeys workContext)
        {
            // ZugewinnInput is not initialised here, so it stays null until Start or the property
            // setter supplies it.
            this.WorkContext = workContext;
        }

        /// <summary>
        /// Standard-Konstruktor
        /// </summary>
        public BerechnungZugewinn()
        {
            // WorkContext is null here, so the sub-calculations created in Start receive a null
            // context.
            this.WorkContext = null;
            // This placeholder is replaced by the argument as soon as Start runs.
            this.ZugewinnInput = new ZugewinnInput();
        }
        /// <summary>
        /// Startet die Zugewinnberechnung
        /// </summary>
        /// <param name="zugewinnInput">Zugewinn-Input</param>
        /// <param name="nachlassInput">Nachlass-Input</param>
        /// <param name="reinwertInput">Reinwert-Input</param>
        /// <returns></returns>
        public BerechneteWerteZugewinn Start(ZugewinnInput zugewinnInput, NachlassInput nachlassInput, ReinwertInput reinwertInput)
        {
            // All three inputs are required, because BerechneZugewinn later reads from each of
            // them without further null checks.
            Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");
            Guard.ArgumentNotNull(nachlassInput, "nachlassInput");
            Guard.ArgumentNotNull(reinwertInput, "reinwertInput");
            // These properties must be set before the sub-calculations and BerechneZugewinn run,
            // since those read the inputs only through the properties.
            this.ZugewinnInput = zugewinnInput;
            this.NachlassInput = nachlassInput;
            this.ReinwertInput = reinwertInput;

            // Fills a fresh BerechneteWerteNachlass that supplies
            // VorlaeufigerNettowertDesNachlassesVw, the debt breakdown and
            // NachErbquoteZuVerteilenderNachlass for the gain steps. It is replaced on every Start
            // call.
            var cpuNachlass = new BerechnungNachlass(this.WorkContext);
            this.BerechneteWerteNachlass = new Berechnung.Nachlass.BerechneteWerteNachlass();
            cpuNachlass.StartNachlassOhneGueterrechtlichenZugewinnausgleich(nachlassInput, this.BerechneteWerteNachlass);

            // ReinwertVermoegen must be set before BerechneZugewinn, which reads GesamtwertVermSw
            // from it again for the taxable end assets and the GesamtwertVermRW key.
            var cpuReinwert = new BerechnungReinwert(this.WorkContext);
            this.ReinwertVermoegen = cpuReinwert.StartVermoegen(this.ReinwertInput);
            this.BerechneteWerteZugewinn.GesamtwertDesVermoegensAusReinwert = this.ReinwertVermoegen.GesamtwertDesVermoegens.GesamtwertVermSw;

            // Keeps a reference to the input on the result object, so the report side sees the
            // same values that the calculation used.
            this.BerechneteWerteZugewinn.ZugewinnInput = zugewinnInput;

            // A missing price index and a zero price index are treated the same way: the report
            // shows "nicht erfasst" together with the alternative text-block keys. Otherwise the
            // index value itself is stored and EXPE_INDEX is set to an empty string.
            if (!zugewinnInput.PreisindexAmEnde.HasValue || zugewinnInput.PreisindexAmEnde == 0)
            {
                this.BerechneteWerteZugewinn.AddToHash("EXPE_INDEX", "$$191919");
                this.BerechneteWerteZugewinn.AddToHash("TXT_ENDVERMERBLINDEX", "$$EndvermErblIndexRot");
                this.BerechneteWerteZugewinn.AddToHash("ENDVERMINDEXERBL", "nicht erfasst");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_ENDVERMERBLINDEX", "$$EndvermErblIndexSchwarz");
                this.BerechneteWerteZugewinn.AddToHash("ENDVERMINDEXERBL", zugewinnInput.PreisindexAmEnde.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("EXPE_INDEX", "");
            }
            // Runs only after the Nachlass and Reinwert results above exist. The returned result
            // is the same object BerechneZugewinn took from BerechneteWerteZugewinn, so this
            // assignment stores it back onto itself.
            this.BerechneteWerteZugewinn.ResultDerZugewinnberechnung = this.BerechneZugewinn();
            return this.BerechneteWerteZugewinn;
        }

        /// <summary>
        /// Public, but it depends on state that only Start sets (ReinwertInput,
        /// BerechneteWerteNachlass, ReinwertVermoegen), so calling it on its own would dereference
        /// unset properties. It fills the existing ResultDerZugewinnberechnung in place. If the
        /// validation fails, it still writes BEGZUGEWINN, AnfangsvermIndex and EXP3 at the end.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public ResultDerZugewinnberechnung BerechneZugewinn()
        {
            // Works on the result instance already held by BerechneteWerteZugewinn rather than
            // creating a new one. Fields from an earlier run therefore persist wherever this run
            // does not overwrite them.
            ResultDerZugewinnberechnung resultDerZugewinnberechnung = this.BerechneteWerteZugewinn.ResultDerZugewinnberechnung;
            // Overwrites any end-asset value the caller entered with the preliminary net estate
            // from the Nachlass calculation, before validation and before any step reads it.
            this.ZugewinnInput.EndvermoegenEigentuemer = this.BerechneteWerteNachlass.VorlaeufigerNettowertDesNachlassesVw;

            //Prüfung der Zugewinnberechnung
            if (this.CheckIfZugewinndatenOk())
            {
                {
                    resultDerZugewinnberechnung.ResultDbaVermZugewinn = ErmittleDbaVermZugewinn(this.ReinwertInput.BegDBAAuslLufSw.AbzueglichVzgdSat, this.ReinwertInput.BegDBAAuslGrundSw.AbzueglichVzgdSat, this.ReinwertInput.BegDBAAuslBetriebSw.AbzueglichVzgdSat, this.ReinwertInput.BegDBAEuewrGrundSw.AbzueglichVzgdSat, this.ReinwertInput.BegDBAEuewrBetriebSw.AbzueglichVzgdSat, this.ReinwertInput.BegDBAEuewrLufSw.AbzueglichVzgdSat);
                    resultDerZugewinnberechnung.Grundverm100Sw = this.ReinwertInput.InlGrund100Sw.AbzueglichVzgdSat;
                    // grundverm100SW. Wir berücksichtigen hier nur Grundvermoegen ohne aufstehende Gebäude, da Gebäude auch einzeln abgefragt und erfasst werden. (WorkItem 51117)
                    resultDerZugewinnberechnung.InlGrundSw = this.ReinwertInput.InlGrundSw.AbzueglichVzgdSat;
                    // grundverm100SW. Wir berücksichtigen hier nur Grundvermoegen ohne aufstehende Gebäude, da Gebäude auch einzeln abgefragt und erfasst werden. (WorkItem 51117)
                    resultDerZugewinnberechnung.SoKoeGeg100Sw = this.ReinwertInput.AndGgst1312100Sw.AbzueglichVzgdSat;
                    resultDerZugewinnberechnung.SonstigeGegenst1312Sw = this.ReinwertInput.AndGgst1312Sw.AbzueglichVzgdSat;
                    resultDerZugewinnberechnung.KuerzungVerm13 = GetKuerzungVerm13(resultDerZugewinnberechnung.Grundverm100Sw, resultDerZugewinnberechnung.InlGrundSw, resultDerZugewinnberechnung.SoKoeGeg100Sw, this.ReinwertInput.AndGgst1312Sw.AbzueglichVzgdSat);
                    // Both differences are clamped at zero by their helpers. For example, an end
                    // value of 300,000 against an indexed start value of 120,000 gives 180,000,
                    // while 100,000 against 120,000 gives 0.
                    resultDerZugewinnberechnung.DiffVermErbl = GetDiffVermErbl(this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault(), this.ZugewinnInput.AnfangsvermoegenEigentuemerIndiziert.GetValueOrDefault());
                    resultDerZugewinnberechnung.DiffVermGatte = GetDiffVermGatte(this.ZugewinnInput.EndvermoegenGatteLebenspartn.GetValueOrDefault(), this.ZugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.GetValueOrDefault());
                }

                resultDerZugewinnberechnung.ResultBerichEndvermErblVw = GetBerichEndvermErblVw(this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault(), this.ZugewinnInput.PersoenlicheVersicherungEinzelerfassungVwOhneHiBliBez.GetValueOrDefault(), this.ZugewinnInput.PersoenlicheRenteEinzelerfassungVwOhneHiBliBez.GetValueOrDefault(), this.ZugewinnInput.HinzurechnNach1375EigentuemerVw.GetValueOrDefault(), this.ZugewinnInput.HinzurechnEigentuemerIndiziert.GetValueOrDefault());
                resultDerZugewinnberechnung.ResultBerichEndvermErblSw = GetBerichEndvermErblSw(ReinwertVermoegen.GesamtwertDesVermoegens.GesamtwertVermSw, this.ZugewinnInput.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez.GetValueOrDefault(), this.ZugewinnInput.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez.GetValueOrDefault(), resultDerZugewinnberechnung.ResultDbaVermZugewinn.DbaVermZugewinn, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.Erblasserschulden.ErblasserschuldenVw, resultDerZugewinnberechnung.KuerzungVerm13, this.ZugewinnInput.HinzurechnNach1375EigentuemerSw.GetValueOrDefault(), this.ZugewinnInput.HinzurechnGatteLebenspartnIndiziert.GetValueOrDefault());
                resultDerZugewinnberechnung.ResultMassgeblAnfangsverm = GetMassgeblAnfangsverm(this.ZugewinnInput.AnfangsvermoegenEigentuemerIndiziert.GetValueOrDefault(), resultDerZugewinnberechnung.ResultBerichEndvermErblVw.HinzurechnEigentuemerIndiziert, this.ZugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.GetValueOrDefault(), resultDerZugewinnberechnung.ResultBerichEndvermErblSw.HinzurechnGatteLebenspartnIndiziert);
                // Same sum as endvermoegenGatteLebenspartn plus hinzurechnNach1375Gatte inside
                // GetGueterZugewinn, so the fictitious and actual paths start from identical
                // spouse end assets.
                resultDerZugewinnberechnung.EndvermGatteUndHinzu = this.ZugewinnInput.EndvermoegenGatteLebenspartn.GetValueOrDefault() + this.ZugewinnInput.HinzurechnNach1375Gatte.GetValueOrDefault();
                // Passes only whether HinzurechnNach1375EigentuemerSw has a value, not its amount.
                // That presence decides whether SchenkungenPar1380Bgb is subtracted from the
                // spouse's gain when SchenkungEndvermoegenGatteLebenspartn is zero.
                resultDerZugewinnberechnung.ResultZugewinnErblasserGatte = GetZugewinnErblasserGatte(resultDerZugewinnberechnung.ResultBerichEndvermErblVw.BerichEndvermErbl, resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermErbl, resultDerZugewinnberechnung.EndvermGatteUndHinzu, resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermGatte, this.ZugewinnInput.SchenkungenPar1380Bgb.GetValueOrDefault(), this.ZugewinnInput.SchenkungEndvermoegenGatteLebenspartn.GetValueOrDefault(), this.ZugewinnInput.HinzurechnNach1375EigentuemerSw.HasValue, resultDerZugewinnberechnung.ResultBerichEndvermErblSw.BerichEndvermErblSt, this.ZugewinnInput.HinzurechnNach1375EigentuemerVw.GetValueOrDefault());
                resultDerZugewinnberechnung.ResultGueterZugewinn = GetGueterZugewinn(resultDerZugewinnberechnung.ResultBerichEndvermErblVw.BerichEndvermErbl, resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermErbl, this.ZugewinnInput.EndvermoegenGatteLebenspartn.GetValueOrDefault(), this.ZugewinnInput.HinzurechnNach1375Gatte.GetValueOrDefault(), resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermGatte, this.ZugewinnInput.SchenkungenPar1380Bgb.GetValueOrDefault());
                resultDerZugewinnberechnung.KostBestattung = this.ReinwertInput.BestattungskostenSw.GetValueOrDefault();
                resultDerZugewinnberechnung.ResultNachlassPflichtteil = GetNachlassPflichtteil(this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault(), resultDerZugewinnberechnung.ResultGueterZugewinn.AbzugFuerPflichtteil, resultDerZugewinnberechnung.KostBestattung, this.ReinwertInput.KostenersatzSw.GetValueOrDefault(), this.ZugewinnInput.PflichtquoteDesGatten, this.ZugewinnInput.Gatte.IsAusschlagung);
                resultDerZugewinnberechnung.ResultViertelNachlass = GetViertelNachlass(this.ZugewinnInput.Ausbildungskosten.GetValueOrDefault(), resultDerZugewinnberechnung.ResultGueterZugewinn.GueterTatsZugewinn, resultDerZugewinnberechnung.ResultNachlassPflichtteil.KleinerPflichtteil, this.BerechneteWerteNachlass.NachErbquoteZuVerteilenderNachlass.NachErbquoteZuVerteilenderNachlassVw);

                resultDerZugewinnberechnung.MindestensNull = "";

                // Copies inputs and intermediate results into the report hash under fixed key
                // names. Some keys differ from their property names, such as DBAVermZugewinn and
                // Schenkung1380BGBfuerBerechnung, so report templates must use the key strings
                // exactly as written here.
                this.BerechneteWerteZugewinn.AddToHash("EndvermErbl", this.ZugewinnInput.EndvermoegenEigentuemer.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("EndvermGatte", this.ZugewinnInput.EndvermoegenGatteLebenspartn.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("EndvermGatteUndHinzu", resultDerZugewinnberechnung.EndvermGatteUndHinzu);
                this.BerechneteWerteZugewinn.AddToHash("ZugewinnErblMind0", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.ZugewinnErblMind0);
                this.BerechneteWerteZugewinn.AddToHash("ZugewinnGatteMind0", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.ZugewinnGatteMind0);
                this.BerechneteWerteZugewinn.AddToHash("BerichEndvermErbl", resultDerZugewinnberechnung.ResultBerichEndvermErblVw.BerichEndvermErbl);
                this.BerechneteWerteZugewinn.AddToHash("BerichEndvermErblSt", resultDerZugewinnberechnung.ResultBerichEndvermErblSw.BerichEndvermErblSt);
                this.BerechneteWerteZugewinn.AddToHash("MassgeblAnfangsvermErbl", resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermErbl);
                this.BerechneteWerteZugewinn.AddToHash("MassgeblAnfangsvermGatte", resultDerZugewinnberechnung.ResultMassgeblAnfangsverm.MassgeblAnfangsvermGatte);
                this.BerechneteWerteZugewinn.AddToHash("AnfangsvermErbl", this.ZugewinnInput.AnfangsvermoegenEigentuemerIndiziert.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("AnfangsvermGatte", this.ZugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("AnfangsvermErblNominal", this.ZugewinnInput.AnfangsvermoegenEigentuemer.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("AnfangsvermGatteNominal", this.ZugewinnInput.AnfangsvermoegenGatteLebenspartn.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnErblNominal", this.ZugewinnInput.HinzurechnEigentuemer.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnGatteNominal", this.ZugewinnInput.HinzurechnGatteLebenspartn.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("ZugewinnErbl", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.ZugewinnErbl);
                this.BerechneteWerteZugewinn.AddToHash("ZugewinnGatte", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.ZugewinnGatte);
                this.BerechneteWerteZugewinn.AddToHash("GueterBerichZugewinnErbl", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterBerichZugewinnErbl);
                this.BerechneteWerteZugewinn.AddToHash("GueterBerichZugewinnGatte", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterBerichZugewinnGatte);
                this.BerechneteWerteZugewinn.AddToHash("UeberschussErbl", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.UeberschussErbl);
                this.BerechneteWerteZugewinn.AddToHash("HalberUeberschussErbl", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.HalberUeberschussErbl);
                this.BerechneteWerteZugewinn.AddToHash("GueterUeberschuss", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterUeberschuss);
                this.BerechneteWerteZugewinn.AddToHash("GueterHalberUeberschuss", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterHalberUeberschuss);
                this.BerechneteWerteZugewinn.AddToHash("UeberschussDifferenz", resultDerZugewinnberechnung.ResultGueterZugewinn.UeberschussDifferenz);
                this.BerechneteWerteZugewinn.AddToHash("FiktAusglFord", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.FiktAusglFord);
                this.BerechneteWerteZugewinn.AddToHash("SteuerfrAusglFordOhne1375", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.SteuerfrAusglFordOhne1375);
                this.BerechneteWerteZugewinn.AddToHash("GueterZugewinnErbl", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterZugewinnErbl);
                this.BerechneteWerteZugewinn.AddToHash("GueterZugewinnGatte", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterZugewinnGatte);
                this.BerechneteWerteZugewinn.AddToHash("GueterTatsZugewinn", resultDerZugewinnberechnung.ResultGueterZugewinn.GueterTatsZugewinn);
                // The fraction's two components are stored as separate numbers for the report.
                this.BerechneteWerteZugewinn.AddToHash("KleinerPflichtteilZaehler", resultDerZugewinnberechnung.ResultNachlassPflichtteil.KleinerPflichtteilQuote.Zaehler);
                this.BerechneteWerteZugewinn.AddToHash("KleinerPflichtteilNenner", resultDerZugewinnberechnung.ResultNachlassPflichtteil.KleinerPflichtteilQuote.Nenner);
                this.BerechneteWerteZugewinn.AddToHash("KleinerPflichtteil", resultDerZugewinnberechnung.ResultNachlassPflichtteil.KleinerPflichtteil);
                this.BerechneteWerteZugewinn.AddToHash("SumGueterLoesung", resultDerZugewinnberechnung.ResultViertelNachlass.SumGueterLoesung);
                this.BerechneteWerteZugewinn.AddToHash("DBAVermZugewinn", resultDerZugewinnberechnung.ResultDbaVermZugewinn.DbaVermZugewinn);
                this.BerechneteWerteZugewinn.AddToHash("KuerzungVerm13", resultDerZugewinnberechnung.KuerzungVerm13);
                this.BerechneteWerteZugewinn.AddToHash("NachlassPflichtteil", resultDerZugewinnberechnung.ResultNachlassPflichtteil.NachlassPflichtteil);
                this.BerechneteWerteZugewinn.AddToHash("Schenkung1380BGBfuerBerechnung", resultDerZugewinnberechnung.ResultGueterZugewinn.Schenkung1380BgbFuerBerechnung);
                this.BerechneteWerteZugewinn.AddToHash("AbzugFuerPflichtteil", resultDerZugewinnberechnung.ResultGueterZugewinn.AbzugFuerPflichtteil);
                this.BerechneteWerteZugewinn.AddToHash("BvDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.BvDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("EuewrBvDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrBvDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("GrundDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.GrundDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("EuewrGrundDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrGrundDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("LufDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.LufDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("EuewrLufDbaSw", resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrLufDbaSw);
                this.BerechneteWerteZugewinn.AddToHash("Grundverm100Sw", resultDerZugewinnberechnung.Grundverm100Sw);
                this.BerechneteWerteZugewinn.AddToHash("InlGrundSw", resultDerZugewinnberechnung.InlGrundSw);
                this.BerechneteWerteZugewinn.AddToHash("SoKoeGeg100Sw", resultDerZugewinnberechnung.SoKoeGeg100Sw);
                this.BerechneteWerteZugewinn.AddToHash("SonstigeGegenst1312Sw", resultDerZugewinnberechnung.SonstigeGegenst1312Sw);
                this.BerechneteWerteZugewinn.AddToHash("Erwerbe314ErbStGVW", resultDerZugewinnberechnung.ResultBerichEndvermErblVw.PersoenlicheVersicherungUndRentenEinzelerfassungVwOhneHiBliBez);
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnGatte", this.ZugewinnInput.HinzurechnGatteLebenspartnIndiziert.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnErbl", this.ZugewinnInput.HinzurechnEigentuemerIndiziert.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnEnd1375Erbl", this.ZugewinnInput.HinzurechnNach1375EigentuemerVw.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnEnd1375Gatte", this.ZugewinnInput.HinzurechnNach1375Gatte.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("GesamtwertVermRW", this.ReinwertVermoegen.GesamtwertDesVermoegens.GesamtwertVermSw);
                this.BerechneteWerteZugewinn.AddToHash("GesamteSchuldenNA", this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.Erblasserschulden.ErblasserschuldenVw);
                this.BerechneteWerteZugewinn.AddToHash("Erwerbe314ErbStGSW", resultDerZugewinnberechnung.ResultBerichEndvermErblSw.PersoenlicheVersicherungUndRentenEinzelerfassungSwOhneHiBliBez);
                this.BerechneteWerteZugewinn.AddToHash("HinzurechnEnd1375ErblSW", this.ZugewinnInput.HinzurechnNach1375EigentuemerSw.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("Schenkung1380BGB", this.ZugewinnInput.SchenkungenPar1380Bgb.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("DavonSchenkung1380BGB", this.ZugewinnInput.SchenkungEndvermoegenGatteLebenspartn.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("BerichZugewinnErbl", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.BerichZugewinnErbl);
                this.BerechneteWerteZugewinn.AddToHash("BerichZugewinnGatte", resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.BerichZugewinnGatte);
                // Adds the individual debt amounts from the Nachlass result as value keys
                // alongside the text-block keys chosen further down.
                WerteAnhangNennwertSchuldenToHash(this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden, this.BerechneteWerteZugewinn);

                // Always false on this path, so EXP2 depends only on Ausbildungskosten here.
                bool isHatUnehelicheKinder = false;

                // SchenkungenPar1380Bgb is passed both as the amount and, through HasValue, as the
                // flag named isDavonSchenkung1380BgbEmpty. The asset checks for section 13 use the
                // Gesamtwert figures, whereas KuerzungVerm13 was built from the AbzueglichVzgdSat
                // figures.
                this.TextbausteineInListeSchreiben(resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.EigentuemerHatGroesserenZugewinn, resultDerZugewinnberechnung.ResultZugewinnErblasserGatte.BemerkungFiktiverAusgleich, resultDerZugewinnberechnung.ResultGueterZugewinn.BemerkungTatsAusgleich, this.ZugewinnInput.SchenkungenPar1380Bgb.GetValueOrDefault(), this.ZugewinnInput.SchenkungenPar1380Bgb.HasValue, this.ZugewinnInput.Ausbildungskosten.GetValueOrDefault(), isHatUnehelicheKinder, this.ZugewinnInput.Gatte.IsAusschlagung, resultDerZugewinnberechnung.ResultDbaVermZugewinn.LufDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrLufDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.GrundDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrGrundDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.BvDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.EuewrBvDbaSw, resultDerZugewinnberechnung.ResultDbaVermZugewinn.DbaVermZugewinn, this.ReinwertInput.AndGgst1312Sw.Gesamtwert, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.Erblasserschulden.ErblasserschuldenVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldInlGrund.SchuldInlGrundOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldGrund.WerteSchuldAuslGrund.SchuldAuslGrundOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldInlNiNoAntOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNiNoAnt.WerteSchuldAuslNiNoAnt.SchuldAuslNiNoAntOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldInlNoAntOhneVzgdSatVw, resultDerZugewinnberechnung.KuerzungVerm13, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldEuewrNoAntOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldNoAnt.WerteSchuldAuslNoAnt.SchuldAuslNoAntOhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatVw + this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatVw, this.BerechneteWerteNachlass.GesamtwertDerErblasserschulden.SchuldSonstige.SchuldSonstigeOhneVzgdSatVw, this.NachlassInput.LastenVw.AbzueglichVzgdSat, this.ReinwertInput.InlGrundSw.Gesamtwert, this.ReinwertInput.AndGgst1312100Sw.Gesamtwert, this.ReinwertInput.InlGrund100Sw.Gesamtwert);
            }
            // Runs whether or not validation passed. A missing GueterstandSeit is formatted as
            // DateTime's default value, using the short date pattern of the current culture.
            this.BerechneteWerteZugewinn.AddToHash("BEGZUGEWINN", this.ZugewinnInput.GueterstandSeit.GetValueOrDefault().ToString("d", CultureInfo.CurrentCulture));
            this.BerechneteWerteZugewinn.AddToHash("AnfangsvermIndex", this.ZugewinnInput.PreisindexAmAnfang.GetValueOrDefault());
            // EXP3 is written in both branches, so the report always finds the key, either holding
            // the text-block key or an empty string.
            if (this.ZugewinnInput.SteuerfreieAusgleichsforderungSelbstErmittelterWert.HasValue)
            {
                this.BerechneteWerteZugewinn.AddToHash("SteuerfreieAusgleichsforderungSelbstErmittelterWert", this.ZugewinnInput.SteuerfreieAusgleichsforderungSelbstErmittelterWert.GetValueOrDefault());
                this.BerechneteWerteZugewinn.AddToHash("EXP3", "$$320320");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("EXP3", "");
            }
            return resultDerZugewinnberechnung;
        }



        /// <summary>
        /// Only dispatches to the individual *ToHash helpers, in a fixed order. Some helpers always
        /// write their key, with an empty string as the fallback, while others write only when
        /// their condition holds. Templates must therefore handle absent keys for the TXT_AUSGL_*
        /// groups.
        /// </summary>
        public void TextbausteineInListeSchreiben(bool eigentuemerHatGroesserenZugewinn, bool bemerkungFiktiverAusgleich, bool bemerkungTatsAusgleich, decimal davonSchenkung1380Bgb, bool isDavonSchenkung1380BgbEmpty, decimal ausbildungskosten, bool hatUnehelicheKinder, bool ausschlagungGatte, decimal lufDbaSw, decimal euewrLufDbaSw, decimal grundDbaSw, decimal euewrGrundDbaSw, decimal bvDbaSw, decimal euewrBvDbaSw, decimal dbaVermZugewinn, decimal sonstigeGegenst1312Sw, decimal gesamteSchuldenNa,
                                                             decimal schuldGrundvermVwNa, decimal schuldEuewrGrundVw, decimal auslGrundvermSchuldNa, decimal schuldInlNiNoAntVw, decimal schuldEuewrNiNoAntVw, decimal schuldenAuslNiNoAntKapGesNa,
                                                             decimal schuldInlNoAntVw, decimal kuerzungVerm13, decimal schuldEuewrNoAntVw, decimal schuldenAuslNoAntKapGesNa, decimal schuldenGegenstGesamtNa, decimal soSchuldenVw, decimal lastenVwNa, decimal inlGrundSw, decimal soKoeGeg100Sw, decimal inlGrund100Sw)
        {
            this.EigentuemerHatGroesserenZugewinnToHash(eigentuemerHatGroesserenZugewinn);
            this.BerenzungTatsAusgleichsforderungToHash(bemerkungFiktiverAusgleich, bemerkungTatsAusgleich);
            this.PlusMinusSchenkungenDesEigentuemersToHash(davonSchenkung1380Bgb, isDavonSchenkung1380BgbEmpty);
            this.DavonSindImEndvermoegenDesEhegattenEnthaltenToHash(davonSchenkung1380Bgb);
            this.TxtExp2ToHash(ausbildungskosten, hatUnehelicheKinder);
            this.TxtExp4ToHash(ausschlagungGatte);
            this.AusglDbaToHash(lufDbaSw, euewrLufDbaSw, grundDbaSw, euewrGrundDbaSw, bvDbaSw, euewrBvDbaSw, dbaVermZugewinn);
            this.AusglPara13ToHash(sonstigeGegenst1312Sw, kuerzungVerm13, inlGrund100Sw, inlGrundSw, soKoeGeg100Sw);
            this.AusglSchuldenToHash(gesamteSchuldenNa, schuldGrundvermVwNa, schuldEuewrGrundVw, auslGrundvermSchuldNa, schuldInlNiNoAntVw, schuldEuewrNiNoAntVw, schuldenAuslNiNoAntKapGesNa, schuldInlNoAntVw, schuldEuewrNoAntVw, schuldenAuslNoAntKapGesNa, schuldenGegenstGesamtNa, soSchuldenVw, lastenVwNa);
        }
        /// <summary>
        /// Each debt category with an amount above zero adds its own text key. Zero or negative
        /// amounts add nothing, so the key is absent rather than empty.
        /// </summary>
        public void AusglSchuldenToHash(decimal gesamteSchuldenNa, decimal schuldGrundvermVwNa, decimal schuldEuewrGrundVw, decimal auslGrundvermSchuldNa, decimal schuldInlNiNoAntVw, decimal schuldEuewrNiNoAntVw, decimal schuldenAuslNiNoAntKapGesNa, decimal schuldInlNoAntVw, decimal schuldEuewrNoAntVw, decimal schuldenAuslNoAntKapGesNa, decimal schuldenGegenstGesamtNa, decimal soSchuldenVw, decimal lastenVwNa)
        {
            // The title and end keys frame the debt section and depend only on the total, not on
            // the individual categories tested below.
            if (gesamteSchuldenNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_TITEL", "$$Ausgl_Schulden_Titel");
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_ENDE", "$$Ausgl_Schulden_Ende");
            }
            if (schuldGrundvermVwNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_INLGRUND", "$$Ausgl_Schulden_InlGrund");
            }
            if (schuldEuewrGrundVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_EWREUGRUND", "$$Ausgl_Schulden_EWREUGrund");
            }
            if (auslGrundvermSchuldNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_AUSLGRUND", "$$Ausgl_Schulden_AuslGrund");
            }
            if (schuldInlNiNoAntVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_INLNINOANT", "$$Ausgl_Schulden_InlNiNoAnt");
            }
            if (schuldEuewrNiNoAntVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_EWREUNINOANT", "$$Ausgl_Schulden_EWREUNiNoAnt");
            }
            if (schuldenAuslNiNoAntKapGesNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_AUSLNINOANT", "$$Ausgl_Schulden_AuslNiNoAnt");
            }
            if (schuldInlNoAntVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_INLNOANT", "$$Ausgl_Schulden_InlNoAnt");
            }
            if (schuldEuewrNoAntVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_EWREUNOANT", "$$Ausgl_Schulden_EWREUNoAnt");
            }
            if (schuldenAuslNoAntKapGesNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_AUSLNOANT", "$$Ausgl_Schulden_AuslNoAnt");
            }
            if (schuldenGegenstGesamtNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_GEGENSTAENDE", "$$Ausgl_Schulden_Gegenstaende");
            }
            if (soSchuldenVw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_SONSTIGESCHULDEN", "$$Ausgl_Schulden_SonstigeSchulden");
            }
            // lastenVwNa comes from NachlassInput.LastenVw.AbzueglichVzgdSat at the call site, not
            // from the Lasten figure that WerteAnhangNennwertSchuldenToHash writes.
            if (lastenVwNa > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_SCHULDEN_LASTEN", "$$Ausgl_Schulden_Lasten");
            }
        }
        /// <summary>
        /// Selects the section-13 text blocks. The title and end pair follows the reduction total,
        /// and each detail line follows its own difference.
        /// </summary>
        public void AusglPara13ToHash(decimal sonstigeGegenst1312Sw, decimal kuerzungVerm13, decimal inlGrund100Sw, decimal inlGrundSw, decimal soKoeGeg100Sw)
        {
            if (kuerzungVerm13 > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PARA13_TITEL", "$$Ausgl_Para13_Titel");
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PARA13_ENDE", "$$Ausgl_Para13_Ende");
            }
            // For example, inlGrund100Sw 500,000 and inlGrundSw 450,000 give 50,000, so the Grund
            // line is added. Equal values or a lower 100 value add nothing.
            if ((inlGrund100Sw - inlGrundSw) > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PARA13_GRUND", "$$Ausgl_Para13_Grund");
            }
            if ((soKoeGeg100Sw - sonstigeGegenst1312Sw) > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PARA13_SONSTIGEGEGENSTAENDE", "$$Ausgl_Para13_SonstigeGegenstaende");
            }
        }
        /// <summary>
        /// The title and end keys are both gated on the DBA total, and each of the six category
        /// lines on its own amount being above zero.
        /// </summary>
        public void AusglDbaToHash(decimal lufDbaSw, decimal euewrLufDbaSw, decimal grundDbaSw, decimal euewrGrundDbaSw, decimal bvDbaSw, decimal euewrBvDbaSw, decimal dbaVermZugewinn)
        {
            if (dbaVermZugewinn > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_TITEL_DBA_VERMOEGEN", "$$Ausgl_Titel_DBA_Vermoegen");
            }
            if (lufDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_LUFVERMOEGEN", "$$Ausgl_DBA_LuFVermoegen");
            }
            if (euewrLufDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_EWREULUFVERMOEGEN", "$$Ausgl_DBA_EWREULuFVermoegen");
            }
            if (grundDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_GRUND", "$$Ausgl_DBA_Grund");
            }
            if (euewrGrundDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_EWREUGRUND", "$$Ausgl_DBA_EWREUGrund");
            }
            if (bvDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_BVVERMOEGEN", "$$Ausgl_DBA_BVVermoegen");
            }
            if (euewrBvDbaSw > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_EWREUBVVERMOEGEN", "$$Ausgl_DBA_EWREUBVVermoegen");
            }
            if (dbaVermZugewinn > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DBA_ENDE", "$$Ausgl_DBA_Ende");
            }
        }
        /// <summary>
        /// EXP4 is always written: the text-block key when the spouse has disclaimed, otherwise an
        /// empty string.
        /// </summary>
        public void TxtExp4ToHash(bool ausschlagungGatte)
        {

            if (ausschlagungGatte)
            {
                this.BerechneteWerteZugewinn.AddToHash("EXP4", "$$403306");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("EXP4", "");
            }
        }
        public void TxtExp2ToHash(decimal ausbildungskosten, bool hatUnehelicheKinder)
        {

            // The non-short-circuit | evaluates both operands; either a non-zero amount, negative
            // amounts included, or the flag selects the text block.
            if (ausbildungskosten != 0.0m | hatUnehelicheKinder)
            {
                this.BerechneteWerteZugewinn.AddToHash("EXP2", "$$403304");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("EXP2", "");
            }
        }
        /// <summary>
        /// The caller passes the total SchenkungenPar1380Bgb here. Both keys are always written,
        /// paired, and are empty when the amount is zero or negative.
        /// </summary>
        public void DavonSindImEndvermoegenDesEhegattenEnthaltenToHash(decimal davonSchenkung1380Bgb)
        {
            if (davonSchenkung1380Bgb > 0.0m)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DAVONSINDIMENDVERMOEGENDESEHEGATTENENTHALTEN", "$$Ausgl_DavonSindImEndvermoegenDesEhegattenEnthalten");
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_MINUS_DAVON_SIND_IM_ENDVERMOEGEN_DES_EHEGATTEN", "$$Ausgl_Minus_davon_sind_im_Endvermoegen_des_Ehegatten");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_DAVONSINDIMENDVERMOEGENDESEHEGATTENENTHALTEN", "");
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_MINUS_DAVON_SIND_IM_ENDVERMOEGEN_DES_EHEGATTEN", "");
            }
        }
        /// <summary>
        /// The flag is true when a value was entered, because the caller passes HasValue. Zero with
        /// an entered value writes the _Beide text, and zero from a missing entry writes the _Null
        /// text, both under the …_BEIDE key. A non-zero amount writes only the …_NUR_EINS key, so
        /// exactly one of the two keys exists per run.
        /// </summary>
        public void PlusMinusSchenkungenDesEigentuemersToHash(decimal davonSchenkung1380Bgb, bool isDavonSchenkung1380BgbEmpty)
        {
            if (davonSchenkung1380Bgb == 0.0m)
            {
                if (isDavonSchenkung1380BgbEmpty)
                {
                    this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_BEIDE", "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Beide");
                }
                else
                {
                    this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_BEIDE", "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Null");
                }
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_PLUS_MINUS_SCHENKUNGEN_DES_EIGENTUEMERS_NUR_EINS", "$$Ausgl_Plus_Minus_Schenkungen_Des_Eigentuemers_Nur_Eins");
            }
        }
        public void BerenzungTatsAusgleichsforderungToHash(bool bemerkungFiktiverAusgleich, bool bemerkungTatsAusgleich)
        {
            // Set when either the fictitious or the actual claim was capped at the owner's end
            // assets. With no cap the key is not written at all.
            if (bemerkungFiktiverAusgleich | bemerkungTatsAusgleich)
            {
                this.BerechneteWerteZugewinn.AddToHash("TXT_AUSGL_BEGRENZUNG_TATS_AUSGLEICHSFORDERUNG", "$$Ausgl_Begrenzung_Tats_Ausgleichsforderung");
            }
        }
        /// <summary>
        /// Always writes EXPE. On the failure path CheckIfZugewinndatenOk writes EXPE instead, and
        /// this method is not reached.
        /// </summary>
        public void EigentuemerHatGroesserenZugewinnToHash(bool eigentuemerHatGroesserenZugewinn)
        {
            if (eigentuemerHatGroesserenZugewinn)
            {
                this.BerechneteWerteZugewinn.AddToHash("EXPE", "$$403303");
            }
            else
            {
                this.BerechneteWerteZugewinn.AddToHash("EXPE", "$$403305");
            }
        }

        /// <summary>
        /// Fills the quarter-estate alternative only when ausbildungskosten is non-zero. Otherwise
        /// the new result keeps its initial values, including the SumGueterLoesung that
        /// BerechneZugewinn writes into the hash. For example, tats 130,000 plus Pflichtteil 32,500
        /// gives SumGueterLoesung 162,500. An estate of 600,000 gives ViertelNachlass 150,000, and
        /// subtracting 20,000 of costs gives SumViertelLoesung 130,000.
        /// </summary>
        public static ResultViertelNachlass GetViertelNachlass(decimal ausbildungskosten, decimal gueterTatsZugewinn, decimal kleinerPflichtteil, decimal nachErbquoteZuVerteilenderNachlassVw)
        {
            ResultViertelNachlass resultViertelNachlass = new ResultViertelNachlass();

            if ((ausbildungskosten != 0.0m))
            {
                resultViertelNachlass.SumGueterLoesung = gueterTatsZugewinn + kleinerPflichtteil;
                // Rounds the quarter down. For example, 1,000,003 × 0.25 = 250,000.75 becomes
                // 250,000.
                resultViertelNachlass.ViertelNachlass = Math.Floor(nachErbquoteZuVerteilenderNachlassVw * 0.25m);
                resultViertelNachlass.SumViertelLoesung = resultViertelNachlass.ViertelNachlass - ausbildungskosten;
            }
            return resultViertelNachlass;
        }

        /// <summary>
        /// The estate basis is clamped at zero before the quota is applied, so KleinerPflichtteil
        /// never becomes negative. For example, 400,000 − 130,000 − 10,000 + 0 = 260,000, and with
        /// a 1/8 quota Math.Floor gives 32,500.
        /// </summary>
        public static ResultNachlassPflichtteil GetNachlassPflichtteil(decimal endvermoegenEigentuemer, decimal abzugFuerPflichtteil, decimal kostBestattung, decimal kostenersatzSw, Bruch pflichtQuoteDesGatten, bool isAusschlagungGatte)
        {
            ResultNachlassPflichtteil resultNachlassPflichtteil = new ResultNachlassPflichtteil();

            // Kostenersatz is added back while the actual equalisation claim and the funeral costs
            // are subtracted.
            resultNachlassPflichtteil.NachlassPflichtteil = endvermoegenEigentuemer - abzugFuerPflichtteil - kostBestattung + kostenersatzSw;
            if (resultNachlassPflichtteil.NachlassPflichtteil <= 0.0m)
            {
                resultNachlassPflichtteil.NachlassPflichtteil = 0.0m;
            }
            resultNachlassPflichtteil.KleinerPflichtteilQuote = KleinerPflichtteilQuote(pflichtQuoteDesGatten, isAusschlagungGatte);
            // Multiplies the decimal basis by the Bruch quota and rounds down to a whole amount.
            resultNachlassPflichtteil.KleinerPflichtteil = Math.Floor(resultNachlassPflichtteil.NachlassPflichtteil * resultNachlassPflichtteil.KleinerPflichtteilQuote);
            return resultNachlassPflichtteil;
        }

        /// <summary>
        /// When the spouse disclaimed, the given quota is used unchanged. Otherwise the quota is
        /// doubled and mapped: for b = 2q above 1/2 the result is ((b − 3/4)·2 + 1/2)/2, else 1/8.
        /// For example, q = 3/8 gives b = 3/4 and result 1/4; q = 1/2 gives b = 1 and result 1/2; q
        /// = 1/4 gives b = 1/2, which is not greater, so the result is 1/8.
        /// </summary>
        private static Bruch KleinerPflichtteilQuote(Bruch pflichtQuoteDesGatten, bool isAusschlagung)
        {
            Bruch ergebnis;
            if (isAusschlagung)
            {
                ergebnis = pflichtQuoteDesGatten;
            }
            else
            {
                Bruch bruch = pflichtQuoteDesGatten.Mult(2);
                if (bruch.Greater(new Bruch(1, 2)))
                {
                    ergebnis = bruch.Sub(new Bruch(3, 4)).Mult(2).Add(new Bruch(1, 2)).Div(2);
                }
                else
                {
                    ergebnis = new Bruch(1, 8);
                }
            }
            return ergebnis;
        }

        /// <summary>
        /// Computes the actual equalisation claim, which becomes the deduction for the compulsory
        /// share. Worked example: end 460,000 and start 100,000 give an owner gain of 360,000. A
        /// spouse with 150,000 + 0 − 50,000 has a gain of 100,000. Adding a 1380 gift of 20,000
        /// gives 380,000 against 80,000, a surplus of 300,000 and a half of 150,000. Since 460,000
        /// ≥ 130,000, GueterTatsZugewinn is 130,000.
        /// </summary>
        public static ResultGueterZugewinn GetGueterZugewinn(decimal berichEndvermErbl, decimal massgeblAnfangsvermErbl, decimal endvermoegenGatteLebenspartn, decimal hinzurechnNach1375Gatte, decimal massgeblAnfangsvermGatte, decimal schenkungenPar1380Bgb)
        {
            ResultGueterZugewinn resultGueterZugewinn = new ResultGueterZugewinn();
            // Both gains are clamped at zero before they are compared, so a loss on either side
            // counts as no gain.
            resultGueterZugewinn.GueterZugewinnErbl = berichEndvermErbl - massgeblAnfangsvermErbl;
            if (resultGueterZugewinn.GueterZugewinnErbl < 0.0m)
            {
                resultGueterZugewinn.GueterZugewinnErbl = 0.0m;
            }
            resultGueterZugewinn.GueterZugewinnGatte = endvermoegenGatteLebenspartn + hinzurechnNach1375Gatte - massgeblAnfangsvermGatte;
            if (resultGueterZugewinn.GueterZugewinnGatte < 0.0m)
            {
                resultGueterZugewinn.GueterZugewinnGatte = 0.0m;
            }
            // Ties count as a duty to equalise, unlike GetZugewinnErblasserGatte, which requires a
            // strictly greater owner gain. GueterAusgleichspflicht is only ever set to true here.
            if (resultGueterZugewinn.GueterZugewinnErbl >= resultGueterZugewinn.GueterZugewinnGatte)
            {
                resultGueterZugewinn.GueterAusgleichspflicht = true;
            }
            if (resultGueterZugewinn.GueterAusgleichspflicht)
            {
                // The gift is added to the owner's gain and always subtracted from the spouse's
                // gain on this path, with each side clamped at zero.
                resultGueterZugewinn.GueterBerichZugewinnErbl = resultGueterZugewinn.GueterZugewinnErbl + schenkungenPar1380Bgb;
                if (resultGueterZugewinn.GueterBerichZugewinnErbl < 0.0m)
                {
                    resultGueterZugewinn.GueterBerichZugewinnErbl = 0.0m;
                }
                resultGueterZugewinn.GueterBerichZugewinnGatte = resultGueterZugewinn.GueterZugewinnGatte - schenkungenPar1380Bgb;
                if (resultGueterZugewinn.GueterBerichZugewinnGatte < 0.0m)
                {
                    resultGueterZugewinn.GueterBerichZugewinnGatte = 0.0m;
                }
                resultGueterZugewinn.GueterUeberschuss = resultGueterZugewinn.GueterBerichZugewinnErbl - resultGueterZugewinn.GueterBerichZugewinnGatte;
                // Rounds half the surplus up. For example, 300,001 × 0.5 = 150,000.5 becomes
                // 150,001.
                resultGueterZugewinn.GueterHalberUeberschuss = Math.Ceiling(resultGueterZugewinn.GueterUeberschuss * 0.5m);
                resultGueterZugewinn.Schenkung1380BgbFuerBerechnung = schenkungenPar1380Bgb;
                // Caps the claim at the owner's decisive end assets. For example, with
                // berichEndvermErbl 50,000 and a half surplus minus gift of 130,000, the claim
                // becomes 50,000 and BemerkungTatsAusgleich is set, which later selects the
                // limitation text block.
                if (berichEndvermErbl >= resultGueterZugewinn.GueterHalberUeberschuss - schenkungenPar1380Bgb)
                {
                    resultGueterZugewinn.GueterTatsZugewinn = resultGueterZugewinn.GueterHalberUeberschuss - schenkungenPar1380Bgb;
                    resultGueterZugewinn.BemerkungTatsAusgleich = false;
                }
                else
                {
                    resultGueterZugewinn.GueterTatsZugewinn = berichEndvermErbl;
                    resultGueterZugewinn.BemerkungTatsAusgleich = true;
                }
                // Guards against a gift larger than the half surplus, which would otherwise make
                // the claim negative.
                if (resultGueterZugewinn.GueterTatsZugewinn < 0.0m)
                {
                    resultGueterZugewinn.GueterTatsZugewinn = 0.0m;
                }
                // A fixed report label with HTML entities, shown only when the owner's gain is the
                // decisive one.
                resultGueterZugewinn.UeberschussDifferenz = "&Uuml;berschuss Eigent&uuml;mer";
            }
            else
            {
                // When the spouse gained more, no claim arises: the gift is ignored, the surplus
                // is a negative difference and the claim is zero. For example, gains of 100,000
                // and 300,001 give −200,001, and Math.Ceiling(−100,000.5) gives −100,000.
                resultGueterZugewinn.Schenkung1380BgbFuerBerechnung = 0.0m;
                resultGueterZugewinn.GueterBerichZugewinnErbl = resultGueterZugewinn.GueterZugewinnErbl;
                resultGueterZugewinn.GueterBerichZugewinnGatte = resultGueterZugewinn.GueterZugewinnGatte;
                resultGueterZugewinn.GueterUeberschuss = resultGueterZugewinn.GueterBerichZugewinnErbl - resultGueterZugewinn.GueterBerichZugewinnGatte;
                resultGueterZugewinn.GueterHalberUeberschuss = Math.Ceiling(resultGueterZugewinn.GueterUeberschuss * 0.5m);
                resultGueterZugewinn.GueterTatsZugewinn = 0.0m;
                resultGueterZugewinn.UeberschussDifferenz = "";
            }
            // GueterTatsZugewinn is never negative at this point, so AbzugFuerPflichtteil always
            // equals it.
            if (resultGueterZugewinn.GueterTatsZugewinn >= 0.0m)
            {
                resultGueterZugewinn.AbzugFuerPflichtteil = resultGueterZugewinn.GueterTatsZugewinn;
            }
            else
            {
                resultGueterZugewinn.AbzugFuerPflichtteil = 0.0m;
            }
            return resultGueterZugewinn;
        }

        /// <summary>
        /// Computes the fictitious equalisation claim and its tax-free part. It writes into the
        /// ResultZugewinnErblasserGatte already held by BerechneteWerteZugewinn instead of a new
        /// object, so in the non-greater branch every field except the two tax-free amounts keeps
        /// its earlier value. Example: gains 360,000 and 100,000 with a gift of 20,000 give
        /// BerichZugewinnErbl 380,000 and BerichZugewinnGatte 80,000 when the 1375 SW value is
        /// present. That yields a surplus of 300,000, a half of 150,000 and FiktAusglFord 130,000.
        /// </summary>
        public ResultZugewinnErblasserGatte GetZugewinnErblasserGatte(decimal berichEndvermErbl, decimal massgeblAnfangsvermErbl, decimal endvermGatteUndHinzu, decimal massgeblAnfangsvermGatte, decimal schenkungenPar1380Bgb, decimal schenkungEndvermoegenGatteLebenspartn, bool isHinzurechnNach1375EigentuemerSw, decimal berichEndvermErblSt, decimal hinzurechnNach1375EigentuemerVw)
        {
            ResultZugewinnErblasserGatte resultZugewinnErblasserGatte = this.BerechneteWerteZugewinn.ResultDerZugewinnberechnung.ResultZugewinnErblasserGatte;
            // These raw gains are not clamped, and they are hashed as ZugewinnErbl and
            // ZugewinnGatte. Only the *Mind0 copies are clamped below.
            resultZugewinnErblasserGatte.ZugewinnErbl = berichEndvermErbl - massgeblAnfangsvermErbl;
            resultZugewinnErblasserGatte.ZugewinnGatte = endvermGatteUndHinzu - massgeblAnfangsvermGatte;
            if (resultZugewinnErblasserGatte.ZugewinnErbl > resultZugewinnErblasserGatte.ZugewinnGatte)
            {
                resultZugewinnErblasserGatte.EigentuemerHatGroesserenZugewinn = true;
            }
            else
            {
                resultZugewinnErblasserGatte.EigentuemerHatGroesserenZugewinn = false;
            }

            if (resultZugewinnErblasserGatte.EigentuemerHatGroesserenZugewinn)
            {
                if (resultZugewinnErblasserGatte.ZugewinnErbl < 0.0m)
                {
                    resultZugewinnErblasserGatte.ZugewinnErblMind0 = 0.0m;
                }
                else
                {
                    resultZugewinnErblasserGatte.ZugewinnErblMind0 = resultZugewinnErblasserGatte.ZugewinnErbl;
                }
                if (resultZugewinnErblasserGatte.ZugewinnGatte < 0.0m)
                {
                    resultZugewinnErblasserGatte.ZugewinnGatteMind0 = 0.0m;
                }
                else
                {
                    resultZugewinnErblasserGatte.ZugewinnGatteMind0 = resultZugewinnErblasserGatte.ZugewinnGatte;
                }
                // The gift is added to the owner's clamped gain, and the sum is clamped at zero
                // again.
                resultZugewinnErblasserGatte.BerichZugewinnErbl = schenkungenPar1380Bgb + resultZugewinnErblasserGatte.ZugewinnErblMind0;
                if (resultZugewinnErblasserGatte.BerichZugewinnErbl < 0.0m)
                {
                    resultZugewinnErblasserGatte.BerichZugewinnErbl = 0.0m;
                }
                // If SchenkungEndvermoegenGatteLebenspartn is set, that part is subtracted from
                // the spouse's gain. If it is zero, the full SchenkungenPar1380Bgb is subtracted
                // only when HinzurechnNach1375EigentuemerSw has a value. Otherwise nothing is
                // subtracted, so in the example the spouse side stays at 100,000 and the surplus
                // drops to 280,000.
                if (schenkungEndvermoegenGatteLebenspartn == 0.0m)
                {
                    if (isHinzurechnNach1375EigentuemerSw)
                    {
                        resultZugewinnErblasserGatte.BerichZugewinnGatte = resultZugewinnErblasserGatte.ZugewinnGatteMind0 - schenkungenPar1380Bgb;
                    }
                    else
                    {
                        resultZugewinnErblasserGatte.BerichZugewinnGatte = resultZugewinnErblasserGatte.ZugewinnGatteMind0;
                    }
                }
                else
                {
                    resultZugewinnErblasserGatte.BerichZugewinnGatte = resultZugewinnErblasserGatte.ZugewinnGatteMind0 - schenkungEndvermoegenGatteLebenspartn;
                }
                if (resultZugewinnErblasserGatte.BerichZugewinnGatte < 0.0m)
                {
                    resultZugewinnErblasserGatte.BerichZugewinnGatte = 0.0m;
                }
                resultZugewinnErblasserGatte.UeberschussErbl = resultZugewinnErblasserGatte.BerichZugewinnErbl - resultZugewinnErblasserGatte.BerichZugewinnGatte;
                if (resultZugewinnErblasserGatte.UeberschussErbl < 0.0m)
                {
                    resultZugewinnErblasserGatte.UeberschussErbl = 0.0m;
                }
                // Rounds half the surplus up, in the same way as the actual path.
                resultZugewinnErblasserGatte.HalberUeberschussErbl = Math.Ceiling(resultZugewinnErblasserGatte.UeberschussErbl * 0.5m);
                // Caps the fictitious claim at berichEndvermErbl and sets
                // BemerkungFiktiverAusgleich when the cap applies. That flag feeds the limitation
                // text block together with the actual path's flag.
                if (berichEndvermErbl >= resultZugewinnErblasserGatte.HalberUeberschussErbl - schenkungenPar1380Bgb)
                {
                    resultZugewinnErblasserGatte.FiktAusglFord = resultZugewinnErblasserGatte.HalberUeberschussErbl - schenkungenPar1380Bgb;
                    resultZugewinnErblasserGatte.BemerkungFiktiverAusgleich = false;
                }
                else
                {

                    resultZugewinnErblasserGatte.FiktAusglFord = berichEndvermErbl;
                    resultZugewinnErblasserGatte.BemerkungFiktiverAusgleich = true;
                }
                if (resultZugewinnErblasserGatte.FiktAusglFord < 0.0m)
                {
                    resultZugewinnErblasserGatte.FiktAusglFord = 0.0m;
                }
                if (resultZugewinnErblasserGatte.UeberschussErbl < 0.0m)
                {
                    resultZugewinnErblasserGatte.UeberschussErbl = 0.0m;
                }
                // A zero end value would make the ratio below divide by zero, so that case yields
                // no tax-free claim. SteuerfrAusglFordOhne1375 is not reset in that case.
                if (berichEndvermErbl == 0.0m)
                {
                    resultZugewinnErblasserGatte.SteuerfrAusglFord = 0.0m;
                }
                else
                {
                    // Scales the fictitious claim by the ratio of tax value to market value and
                    // rounds up. For example, 130,000 × 368,000 / 460,000 = 104,000.
                    resultZugewinnErblasserGatte.SteuerfrAusglFord = Math.Ceiling(resultZugewinnErblasserGatte.FiktAusglFord * berichEndvermErblSt / berichEndvermErbl);
                    // BerichEndvermErblOhne1375 is set on the result but does not enter the
                    // SteuerfrAusglFordOhne1375 formula on the next line.
                    resultZugewinnErblasserGatte.BerichEndvermErblOhne1375 = berichEndvermErbl - hinzurechnNach1375EigentuemerVw;
                    resultZugewinnErblasserGatte.SteuerfrAusglFordOhne1375 = Math.Ceiling(resultZugewinnErblasserGatte.FiktAusglFord * berichEndvermErblSt / berichEndvermErbl);
                }
            }
            else
            {
                resultZugewinnErblasserGatte.SteuerfrAusglFordOhne1375 = 0.0m;
                resultZugewinnErblasserGatte.SteuerfrAusglFord = 0.0m;
            }
            return resultZugewinnErblasserGatte;
        }

        /// <summary>
        /// The decisive start assets are the indexed start value plus the zero-clamped indexed
        /// additions passed in by BerechneZugewinn. For example, 80,000 + 20,000 = 100,000.
        /// </summary>
        public static ResultMassgeblAnfangsverm GetMassgeblAnfangsverm(decimal anfangsvermoegenEigentuemerIndiziert, decimal hinzurechnEigentuemerIndiziert, decimal anfangsvermoegenGatteLebenspartnIndiziert, decimal hinzurechnGatteLebenspartnIndiziert)
        {
            return new ResultMassgeblAnfangsverm
            {
                MassgeblAnfangsvermErbl = anfangsvermoegenEigentuemerIndiziert + hinzurechnEigentuemerIndiziert,
                MassgeblAnfangsvermGatte = anfangsvermoegenGatteLebenspartnIndiziert + hinzurechnGatteLebenspartnIndiziert
            };
        }

        /// <summary>
        /// Builds the tax-value counterpart of the decisive end assets. For example, 300,000 total
        /// + 30,000 insurance + 20,000 pension + 40,000 DBA − 50,000 debts + 55,000 section-13
        /// reduction + 0 gives 395,000. It also returns the spouse's indexed addition clamped at
        /// zero for GetMassgeblAnfangsverm.
        /// </summary>
        public static ResultBerichEndvermErblSw GetBerichEndvermErblSw(decimal gesamtwertVermSw, decimal persoenlicheVersicherungEinzelerfassungSwOhneHiBliBez, decimal persoenlicheRenteEinzelerfassungSwOhneHiBliBez, decimal dbaVermZugewinn, decimal summeNachlassverbindlichkeitenSw, decimal kuerzungVerm13, decimal hinzurechnNach1375EigentuemerSw, decimal hinzurechnGatteLebenspartnIndiziert)
        {
            ResultBerichEndvermErblSw resultBerichEndvermErblSw = new ResultBerichEndvermErblSw();
            resultBerichEndvermErblSw.PersoenlicheVersicherungUndRentenEinzelerfassungSwOhneHiBliBez = persoenlicheVersicherungEinzelerfassungSwOhneHiBliBez + persoenlicheRenteEinzelerfassungSwOhneHiBliBez;
            // Debts are subtracted while the DBA and section-13 amounts are added back. No clamp
            // is applied, so the result can be negative.
            resultBerichEndvermErblSw.BerichEndvermErblSt = gesamtwertVermSw + persoenlicheVersicherungEinzelerfassungSwOhneHiBliBez + persoenlicheRenteEinzelerfassungSwOhneHiBliBez + dbaVermZugewinn - summeNachlassverbindlichkeitenSw + kuerzungVerm13 + hinzurechnNach1375EigentuemerSw;
            if (hinzurechnGatteLebenspartnIndiziert < 0.0m)
            {
                resultBerichEndvermErblSw.HinzurechnGatteLebenspartnIndiziert = 0.0m;
            }
            else
            {
                resultBerichEndvermErblSw.HinzurechnGatteLebenspartnIndiziert = hinzurechnGatteLebenspartnIndiziert;
            }
            return resultBerichEndvermErblSw;
        }

        /// <summary>
        /// The decisive end assets at market value are the net estate plus individually captured
        /// insurance and pensions plus the 1375 addition. For example, 400,000 + 30,000 + 20,000 +
        /// 10,000 = 460,000. The owner's indexed addition is returned clamped at zero.
        /// </summary>
        public static ResultBerichEndvermErblVw GetBerichEndvermErblVw(decimal endvermoegenEigentuemer, decimal persoenlicheVersicherungEinzelerfassungVwOhneHiBliBez, decimal persoenlicheRenteEinzelerfassungVwOhneHiBliBez, decimal hinzurechnNach1375EigentuemerVw, decimal hinzurechnEigentuemerIndiziert)
        {
            ResultBerichEndvermErblVw resultBerichEndvermErblVw = new ResultBerichEndvermErblVw();
            resultBerichEndvermErblVw.PersoenlicheVersicherungUndRentenEinzelerfassungVwOhneHiBliBez = persoenlicheVersicherungEinzelerfassungVwOhneHiBliBez + persoenlicheRenteEinzelerfassungVwOhneHiBliBez;
            resultBerichEndvermErblVw.BerichEndvermErbl = endvermoegenEigentuemer + resultBerichEndvermErblVw.PersoenlicheVersicherungUndRentenEinzelerfassungVwOhneHiBliBez + hinzurechnNach1375EigentuemerVw;
            if (hinzurechnEigentuemerIndiziert < 0.0m)
            {
                resultBerichEndvermErblVw.HinzurechnEigentuemerIndiziert = 0.0m;
            }
            else
            {
                resultBerichEndvermErblVw.HinzurechnEigentuemerIndiziert = hinzurechnEigentuemerIndiziert;
            }
            return resultBerichEndvermErblVw;
        }

        /// <summary>
        /// Returns the spouse's gain, clamped at zero. Equal values give 0.
        /// </summary>
        public static decimal GetDiffVermGatte(decimal endvermoegenGatteLebenspartn, decimal anfangsvermoegenGatteLebenspartnIndiziert)
        {
            decimal result = endvermoegenGatteLebenspartn - anfangsvermoegenGatteLebenspartnIndiziert;
            if (result < 0)
            {
                result = 0.0m;
            }
            return result;
        }

        /// <summary>
        /// Same clamp for the owner. For example, 100,000 − 120,000 gives 0, not −20,000.
        /// </summary>
        public static decimal GetDiffVermErbl(decimal endvermoegenEigentuemer, decimal anfangsvermoegenEigentuemerIndiziert)
        {
            decimal result = endvermoegenEigentuemer - anfangsvermoegenEigentuemerIndiziert;
            if (result < 0.0m)
            {
                result = 0.0m;
            }
            return result;
        }

        /// <summary>
        /// No clamp is applied, so the result is negative if the reduced values exceed the 100
        /// values. For example, (500,000 − 450,000) + (20,000 − 15,000) = 55,000.
        /// </summary>
        public static decimal GetKuerzungVerm13(decimal grundverm100Sw, decimal inlGrundSw, decimal soKoeGeg100Sw, decimal andGgst1312Sw)
        {
            return (grundverm100Sw - inlGrundSw + soKoeGeg100Sw - andGgst1312Sw);
        }

        /// <summary>
        /// Copies the six amounts onto the result unchanged and sums them into DbaVermZugewinn,
        /// which BerechneZugewinn later adds to the taxable end assets.
        /// </summary>
        public static ResultDbaVermZugewinn ErmittleDbaVermZugewinn(decimal begDbaAuslLufSwOhneVzgdSat, decimal begDbaAuslGrundSwOhneVzgdSat, decimal begDbaAuslBetriebSwOhneVzgdSat, decimal begDbaEuewrGrundSwOhneVzgdSat, decimal begDbaEuewrBetriebSwOhneVzgdSat, decimal begDbaEuewrLufSwOhneVzgdSat)
        {
            ResultDbaVermZugewinn resultDbaVermZugewinn = new ResultDbaVermZugewinn();

            resultDbaVermZugewinn.LufDbaSw = begDbaAuslLufSwOhneVzgdSat;
            resultDbaVermZugewinn.GrundDbaSw = begDbaAuslGrundSwOhneVzgdSat;
            resultDbaVermZugewinn.BvDbaSw = begDbaAuslBetriebSwOhneVzgdSat;
            resultDbaVermZugewinn.EuewrGrundDbaSw = begDbaEuewrGrundSwOhneVzgdSat;
            resultDbaVermZugewinn.EuewrBvDbaSw = begDbaEuewrBetriebSwOhneVzgdSat;
            resultDbaVermZugewinn.EuewrLufDbaSw = begDbaEuewrLufSwOhneVzgdSat;
            resultDbaVermZugewinn.DbaVermZugewinn = resultDbaVermZugewinn.LufDbaSw + resultDbaVermZugewinn.GrundDbaSw + resultDbaVermZugewinn.BvDbaSw + resultDbaVermZugewinn.EuewrGrundDbaSw + resultDbaVermZugewinn.EuewrBvDbaSw + resultDbaVermZugewinn.EuewrLufDbaSw;
            return resultDbaVermZugewinn;
        }

        /// <summary>
        /// Rejects the input when any of the three required indexed or end values is missing, or
        /// when SchenkungEndvermoegenGatteLebenspartn exceeds SchenkungenPar1380Bgb. It also
        /// rejects the input when exactly one of the two 1375 owner amounts, SW and VW, is
        /// non-zero. They must be both zero, counting missing as zero, or both non-zero.
        /// </summary>
        private bool CheckIfZugewinndatenOk()
        {
            if (!this.ZugewinnInput.AnfangsvermoegenEigentuemerIndiziert.HasValue
                || !this.ZugewinnInput.EndvermoegenGatteLebenspartn.HasValue
                || !this.ZugewinnInput.AnfangsvermoegenGatteLebenspartnIndiziert.HasValue
                || ((this.ZugewinnInput.SchenkungenPar1380Bgb.GetValueOrDefault() < this.ZugewinnInput.SchenkungEndvermoegenGatteLebenspartn.GetValueOrDefault())
                || ((this.ZugewinnInput.HinzurechnNach1375EigentuemerSw.GetValueOrDefault(0) == 0 && this.ZugewinnInput.HinzurechnNach1375EigentuemerVw.GetValueOrDefault(0) != 0)
                || ((this.ZugewinnInput.HinzurechnNach1375EigentuemerSw.GetValueOrDefault(0) != 0) && this.ZugewinnInput.HinzurechnNach1375EigentuemerVw.GetValueOrDefault(0) == 0))))
            {
                // On failure only EXPE is written, and BerechneZugewinn skips all calculation
                // steps and result keys.
                this.BerechneteWerteZugewinn.AddToHash("EXPE", "$$325325");
                return false;
            }
            return true;
        }



        public static void TextbausteineAnhangNennwertDerSchuldenToHash(NachlassGesamtwertDerErblasserschulden erblaSchulden, BerechneteWerteZugewinn bwZugewinn)
        {
            Guard.ArgumentNotNull(erblaSchulden, "erblaSchulden");
            Guard.ArgumentNotNull(bwZugewinn, "bwZugwinn");
        }

        /// <summary>
        /// Writes the individual debt amounts through AddKeyValuePairToHashIfValueBiggerThenZero.
        /// Apart from LastenVW, these are the same figures AusglSchuldenToHash tests to choose its
        /// text keys.
        /// </summary>
        public static void WerteAnhangNennwertSchuldenToHash(NachlassGesamtwertDerErblasserschulden erblaSchulden, BerechneteWerteZugewinn bwZugewinn)
        {
            Guard.ArgumentNotNull(erblaSchulden, "erblaSchulden");
            Guard.ArgumentNotNull(bwZugewinn, "bwZugwinn");

            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldGrundvermVW", erblaSchulden.SchuldGrund.WerteSchuldInlGrund.SchuldInlGrundOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldEWREUGrundVW", erblaSchulden.SchuldGrund.WerteSchuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("AuslGrundvermSchuldNA", erblaSchulden.SchuldGrund.WerteSchuldAuslGrund.SchuldAuslGrundOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldInlNiNoAntVW", erblaSchulden.SchuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldInlNiNoAntOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldEWREUNiNoAntVW", erblaSchulden.SchuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldEuewrNiNoAntOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldenAuslNiNoAntKapGesNA", erblaSchulden.SchuldNiNoAnt.WerteSchuldAuslNiNoAnt.SchuldAuslNiNoAntOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldInlNoAntVW", erblaSchulden.SchuldNoAnt.WerteSchuldInlNoAnt.SchuldInlNoAntOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldEWREUNoAntVW", erblaSchulden.SchuldNoAnt.WerteSchuldEuewrNoAnt.SchuldEuewrNoAntOhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldenAuslNoAntKapGesNA", erblaSchulden.SchuldNoAnt.WerteSchuldAuslNoAnt.SchuldAuslNoAntOhneVzgdSatVw);
            // Movable tangible and section-13 debts are combined into one value, matching the
            // combined argument passed to AusglSchuldenToHash.
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SchuldenGegenstGesamtNA", erblaSchulden.SchuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatVw + erblaSchulden.SchuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatVw);
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("SoSchuldenVW", erblaSchulden.SchuldSonstige.SchuldSonstigeOhneVzgdSatVw);
            // Taken from erblaSchulden.Lasten, while the matching text key is driven by
            // NachlassInput.LastenVw.
            bwZugewinn.AddKeyValuePairToHashIfValueBiggerThenZero("LastenVW", erblaSchulden.Lasten.LastenOhneVzgdSatVw);
        }
    }
}
