/*
 * Works out one beneficiary's share of an estate and their net acquisition, and records every
 * intermediate figure in one shared result object. Start copies the inputs into properties and
 * then runs each step in a fixed order. Earlier results (asset column totals, legacy totals, debt
 * totals, marital gain, compulsory share) feed later steps, and StartSachverhalt finally combines
 * them into PNettoerwerbVw. Each step builds a small result object, stores it on the result, and
 * writes it into the result's hash through an Add...ToHash call. The CODE_ANALYSIS symbol keeps
 * the SuppressMessage attribute further down in the compiled assembly.
 */
#define CODE_ANALYSIS

using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.PersZuwendBelast
{    
    /// <summary>
    /// Berechnungsklasse BerechnungPersZuwendBelast
    /// </summary>
    public sealed class BerechnungPersZuwendBelast : IBerechnungPersZuwendBelast
    {
        #region Properties in der Anwendung

        /// <summary>
        /// Auskopplung aus der DORVAFEN-Enumeration
        /// </summary>
        private WorkContextKeys WorkContext { get; set; }
        
        /// <summary>
        /// Persönliche Zuwendungen & Belastungen Eingangsdaten
        /// </summary>       
        public PersZuwendBelastInput PersZuwendBelastGegenstaende { get; set; }

        /// <summary>
        /// Ergebnis gesamter Zugewinn
        /// </summary>
        public decimal ResultGueterZugewinn { get; set; }

        /// <summary>
        /// Backing field for ZugewinnInput. Start overwrites it on every run.
        /// GueterrechtlicherZugewinn and the besondere-Erwerbe step in Start read the property
        /// rather than a parameter, so it must hold a non-null object before either of them runs.
        /// </summary>
        private ZugewinnInput zugewinnInputWerte;

        /// <summary>
        /// Wert Zugewinn
        /// </summary>
        public ZugewinnInput ZugewinnInput
        {
            // Returns whatever Start or a caller last assigned. Before the first assignment this
            // is null.
            get { return zugewinnInputWerte; }
            set
            {
                // The value is stored without a null check. A null therefore only surfaces later,
                // when Start reads ZugewinnInput.IsEnterbt or GueterrechtlicherZugewinn reads
                // ZugewinnInput.Gatte, both as a NullReferenceException.
                zugewinnInputWerte = value;
                
            }
        }

        /// <summary>
        /// Property Get BerechneteWerteZugewinn
        /// </summary>
        public IBerechneteWerteZugewinn BerechneteWerteZugewinn { get; set; }

        /// <summary>
        /// Created once per calculator and never replaced because it is readonly. Every call to
        /// Start or to the parameterless Start on the same instance therefore writes into and
        /// returns this same object. A second run on one instance writes into the same hash that
        /// the first run used.
        /// </summary>
        private readonly BerechneteWertePersZuwendBelast berechneteWertePersZuwendBelast
            = new BerechneteWertePersZuwendBelast();

        /// <summary>
        /// Berechnete Werte Zuwendung Belastung
        /// </summary>
        public BerechneteWertePersZuwendBelast BerechneteWertePersZuwendBelast
        {
            // Exposes that single instance. There is no setter, so callers read results here but
            // cannot substitute their own result object.
            get { return berechneteWertePersZuwendBelast; }
        }
        
        #endregion

        /// <summary>
        /// Standardkonstruktor für BerechnungPersZuwendBelast
        /// </summary>
        public BerechnungPersZuwendBelast()
        {
        }

        /// <summary>
        /// Standardkonstruktor für BerechnungPersZuwendBelast
        /// </summary>
        /// <param name="workContext">WorkContextKey</param>
        public BerechnungPersZuwendBelast(WorkContextKeys workContext)
        {
            // Stores the context that GueterrechtlicherZugewinn later passes to a new
            // BerechnungZugewinn. The parameterless constructor does not set it, so the property
            // keeps its default value in that case.
            WorkContext = workContext;
            // The input stays null until Start assigns it. StartAnteilDesErwerbersAmNachlass,
            // StartZuLeistendeAuflagen and GueterrechtlicherZugewinn read this property directly.
            // Calling any of them before Start throws NullReferenceException.
            PersZuwendBelastGegenstaende = null;
        }

        /// <summary>
        /// Startmethode der Berechnung PersZuwendBelast
        /// </summary>
        /// <param name="input">input</param>
        /// <param name="nachlassInput">nachlassInput</param>
        /// <param name="reinwertInput">reinwertInput</param>
        /// <param name="zugewinnInput">zugewinnInput</param>
        /// <returns>BerechneteWerteOutput</returns>
        public IBerechneteWertePersZuwendBelast Start(PersZuwendBelastInput input,
            NachlassInput nachlassInput, ReinwertInput reinwertInput, ZugewinnInput zugewinnInput)
        {
            // Both inputs are kept as instance state because several helpers read the properties
            // instead of taking them as arguments. The body dereferences input.PersGgst and
            // ZugewinnInput.IsEnterbt on every run, so neither input may be null.
            PersZuwendBelastGegenstaende = input;
            ZugewinnInput = zugewinnInput;

            // erg and BerechneteWertePersZuwendBelast refer to the same object. Results assigned
            // through erg and rows added through the property end up in one place, and that object
            // is what Start returns.
            var erg = BerechneteWertePersZuwendBelast;
            // Headings are written into the hash before any value rows, and on every run.
            erg.AddUeberschriftenToHash();

            #region Anteil und Verteilungsübersicht
            // The quota share depends only on the quota and the distributable estate from the
            // input, so it can run first. It is held in erg until StartSachverhalt adds it to the
            // net acquisition.
            erg.AnteilDesErwerbersAmNachlass = StartAnteilDesErwerbersAmNachlass();

            // Records the legacy (Vm) column of every asset category in the hash, one call per
            // category in a fixed order. These calls only record values. The same Vm figures are
            // summed separately in StartGesamtwertSachvermaechtnisse, so a category added here
            // must be added to that sum too.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmInlLufToHash(PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEuewrLufToHash(PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAuslLufToHash(PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmInlGrundToHash(PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEuewrGrundToHash(PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAuslGrundToHash(PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmInlBetriebToHash(PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEuewrBetriebToHash(PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAuslBetriebToHash(PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAbfindBetriebToHash(PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmInlNiNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEuewrNiNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAuslNiNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAbfindNiNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmInlNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEuewrNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAuslNoAntToHash(PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Vm);
            // Securities are recorded as one row built from both the domestic and the foreign Vm
            // value. The other categories take a single value each.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmWertpapiToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmKapforderToHash(PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmVersicherToHash(PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmRentenToHash(PersZuwendBelastGegenstaende.PersGgst.RentenVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmZahlmitToHash(PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmEdelmetToHash(PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmHausratToHash(PersZuwendBelastGegenstaende.PersGgst.HausratVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAndBeweglKoerperlGgstToHash(PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmAndGgst1312ToHash(PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVmRechteToHash(PersZuwendBelastGegenstaende.PersGgst.RechteVw.Vm);
            
            // All 28 arguments are decimals, so a swapped or missing argument still compiles. The
            // sum does not depend on order, but every argument must be a Vm value for the total to
            // agree with the rows recorded above. The total is needed next as the base of the
            // legacy acquisition.
            erg.GesamtwertSachvermaechtnisse = StartGesamtwertSachvermaechtnisse(
                PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.RentenVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.HausratVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.RechteVw.Vm);

            // GetValueOrDefault turns a missing amount into 0, so an empty field counts as nothing
            // instead of failing. The same conversion is repeated where the value is passed into
            // StartErwerbAusVermaechtUndAuflagen, which keeps the recorded row and the calculated
            // figure equal.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastBegAndVermaechtToHash(PersZuwendBelastGegenstaende.PBegAndVermaechtVw.GetValueOrDefault());

            // Acquisitions from conditions are recorded with the same null-to-0 rule and feed the
            // same legacy acquisition sum.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastErwerbeAusAuflagenToHash(PersZuwendBelastGegenstaende.PErwerbeAusAuflagenVw.GetValueOrDefault());
            
            // Must run after StartGesamtwertSachvermaechtnisse because it adds that Vm total to
            // the two amounts recorded above. For example, 50,000 plus 10,000 plus 2,000 gives
            // 62,000. The result is later reduced by the Vm debts in StartSachverhalt.
            erg.ErwerbAusVermaechtUndAuflagen = StartErwerbAusVermaechtUndAuflagen(
                erg.GesamtwertSachvermaechtnisse, PersZuwendBelastGegenstaende.PBegAndVermaechtVw.GetValueOrDefault(),
                PersZuwendBelastGegenstaende.PErwerbeAusAuflagenVw.GetValueOrDefault());

            // Records the Sat and Vzgd columns of each asset category as pairs. These two columns,
            // not Vm, make up the distribution overview total computed right after them.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdInlLufToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEuewrLufToHash(
                PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAuslLufToHash(
                PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdInlGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEuewrGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAuslGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdInlBetriebToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEuewrBetriebToHash(
                PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAuslBetriebToHash(
                PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAbfindBetriebToHash(
                PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdInlNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEuewrNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAuslNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAbfindNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdInlNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEuewrNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAuslNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Vzgd);
            // Securities again combine domestic and foreign entries in one row, here with four
            // values: Sat and Vzgd for the domestic side, then Sat and Vzgd for the foreign side.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdWertpapiToHash(
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdKapforderToHash(
                PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdVersicherToHash(
                PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdRentenToHash(
                PersZuwendBelastGegenstaende.PersGgst.RentenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.RentenVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdZahlmitToHash(
                PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdEdelmetToHash(
                PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdHausratToHash(
                PersZuwendBelastGegenstaende.PersGgst.HausratVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.HausratVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAndBeweglKoerperlGgstToHash(
                PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdAndGgst1312ToHash(
                PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Vzgd);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSatVzgdRechteToHash(
                PersZuwendBelastGegenstaende.PersGgst.RechteVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.RechteVw.Vzgd);

            // Arguments come in pairs of Sat then Vzgd per category. Each column is summed into
            // its own total, so exchanging the two values in a pair would shift value between
            // PGesamtwertVerteilungsuebersichtSatVw and PGesamtwertVerteilungsuebersichtVzgdVw,
            // while their combined total would stay the same.
            erg.GesamtwertAusVerteilungsuebersicht = BerechneGesamtwertAusVerteilungsuebersicht(
                PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlLufVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrLufVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslLufVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlBetriebVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrBetriebVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslBetriebVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungBetriebVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AbfindungNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EuewrNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.InlWertpapiVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AuslWertpapiVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.KapforderVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.VersicherVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.RentenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.RentenVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.ZahlmitVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.EdelmetVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.HausratVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.HausratVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AndBeweglKoerperlGgstVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.AndGgst1312Vw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.RechteVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.RechteVw.Vzgd);


            #endregion

            #region Zuwendungen und Belastungen
            // Individually entered personal insurance and annuity amounts are recorded with null
            // treated as 0. The same two values are then summed by
            // BerechneVersicherUndRentenAusEinzelerfVermoegen.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVersicherEinzelerfToHash(PersZuwendBelastGegenstaende.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez.GetValueOrDefault());
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastRentenEinzelerfToHash(PersZuwendBelastGegenstaende.PersoenlicheRenteEinzelerfassungVwMitHiBliBez.GetValueOrDefault());
            // The combined insurance and annuity amount is stored in erg because the
            // outside-estate step reads it from there.
            erg.VersicherUndRentenAusEinzelerf
                = BerechneVersicherUndRentenAusEinzelerfVermoegen(
                    PersZuwendBelastGegenstaende.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez.GetValueOrDefault(),
                    PersZuwendBelastGegenstaende.PersoenlicheRenteEinzelerfassungVwMitHiBliBez.GetValueOrDefault());

            // Needs both the individual-entry sum and the distribution overview total, so it must
            // come after both have been stored in erg. Their sum becomes the outside-estate figure
            // that StartSachverhalt later reduces by the Sat and Vzgd debts.
            erg.ZuwendungenAusVerfuegungenAusserhalbDesNachlasses =
                BerechneZuwendungenAusVerfuegungenAusserhalbDesNachlasses(
                    erg.VersicherUndRentenAusEinzelerf, erg.GesamtwertAusVerteilungsuebersicht);
            #endregion

            #region Schulden aus direkten Verfügungen

            // Debt categories carry all three columns, Sat, Vzgd and Vm, and each category is
            // recorded as one row before the totals are built.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldInlGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldEuewrGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldAuslGrundToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldInlNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldEuewrNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldAuslNiNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldInlNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldEuewrNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldAuslNoAntToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldAndBeweglKoerperlGgstToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSchuldAndGgst1312ToHash(
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Vm);
            // Other debts and burdens are not split by location and are recorded with the same
            // three columns as the located debts.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSonstigeSchuldenToHash(
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Vm);
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastLastenToHash(
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Vm);

            // Each debt category passes its Sat, Vzgd and Vm values in that order, 39 decimals in
            // total. The final argument, the acquisition total from legacies and conditions, is
            // the base from which the method subtracts the sum of all three debt columns to get
            // PNettowertDirekteVerfuegungenVw.
            erg.GesamtSchuldenAusDirektenVerfuegungen = BerechneSchuldenAusDirektenVerfuegungen(
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslGrundVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNiNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldInlNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldEuewrNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAuslNoAntVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndBeweglKoerperlGgstVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SchuldAndGgst1312Vw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.SonstigeSchuldenVw.Vm,
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Sat,
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Vzgd,
                PersZuwendBelastGegenstaende.PersGgst.LastenVw.Vm,
                erg.ErwerbAusVermaechtUndAuflagen.PErwerbAusVermaechtUndAuflagenVw);
            #endregion

            #region Zugewinnausgleich und Pflichtteil

            // Returns 0 unless the beneficiary's relationship is spouse and the spouse entry in
            // ZugewinnInput is marked as renounced or disinherited. Only in that case does it run
            // the full marital gain calculation.
            erg.GueterrechtlicherZugewinnausgleich = GueterrechtlicherZugewinn(ZugewinnInput, nachlassInput, reinwertInput);
            // The claimed compulsory share is taken as entered, with a missing value becoming 0,
            // and is recorded in its own row.
            erg.GeltendGemachterPflichtteilVw = BerechneGeltendGemachterPflichtteil(PersZuwendBelastGegenstaende.PPflichtteilVw.GetValueOrDefault());

            #endregion

            #region Sonstige Erwerbe

            // The Sw amount of other acquisitions passes through unchanged. The same value is
            // added again inside the besondere-Erwerbe total.
            erg.SonstigeErwerbeEinzelerf = BerechneSonstigeErwerbeEinzelerf(PersZuwendBelastGegenstaende.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault());

            // The marital gain enters this total only when the relationship is spouse and either
            // the input's IsAusschlagung or ZugewinnInput.IsEnterbt is set.
            // GueterrechtlicherZugewinn has already returned 0 unless its own check on the Gatte
            // flags passed, so a nonzero gain counts here only when both checks pass.
            erg.GesamtwertBesondereErwerbe = BerechneGesamtwertBesondereErwerbe(
                erg.GueterrechtlicherZugewinnausgleich,
                PersZuwendBelastGegenstaende.PPflichtteilVw.GetValueOrDefault(),
                PersZuwendBelastGegenstaende.PSonstigeErwerbeErbStEinzelerfSw.GetValueOrDefault(),
                PersZuwendBelastGegenstaende.BeziehungZuAnkerperson,
                PersZuwendBelastGegenstaende.IsAusschlagung,
                ZugewinnInput.IsEnterbt);

            #endregion

            #region Vermächtnisse und Auflagen

            // Records the other legacies that this beneficiary must pay out. The same null-to-0
            // value is subtracted from the legacy acquisition in StartSachverhalt.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastAndereVermaechtnisseEinzelerfToHash(PersZuwendBelastGegenstaende.PBelAndVermaechtVw.GetValueOrDefault());


            #region Zu leistende Auflagen ZuwendBelast 

            // Wraps the conditions this beneficiary must fulfil in a result object and records it.
            // The method reads the amount from the input held by the instance.
            erg.ZuLeistendeAuflagen = StartZuLeistendeAuflagen();

            // Adds a combined row of legacies and conditions owed by the beneficiary. It uses the
            // same two defaulted values that StartSachverhalt subtracts, so the row and the
            // deduction match.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVomErwerberZuErfuellendeVermaechtnisseAuflagen(
                PersZuwendBelastGegenstaende.PBelAndVermaechtVw.GetValueOrDefault(),
                PersZuwendBelastGegenstaende.PZuLeistendeAuflagenVw.GetValueOrDefault());

            #endregion

            #endregion

            #region Besondere Aufwendungen & Sachverhalt

            // Special expenses pass through unchanged. They are the only amount subtracted at the
            // last step of the net acquisition.
            erg.PBesAufwendungenVw = StartBesAufwendungenDesErwerbers(PersZuwendBelastGegenstaende.PBesondereAufwendungenSw.GetValueOrDefault());

            // Combines the stored partial results. Every object argument was filled by an earlier
            // step in this method, which is why this call comes last. The two owed amounts are
            // again read from the input with null treated as 0.
            erg.Sachverhalt = StartSachverhalt(
                erg.AnteilDesErwerbersAmNachlass,
                erg.ErwerbAusVermaechtUndAuflagen,
                erg.GesamtSchuldenAusDirektenVerfuegungen,
                PersZuwendBelastGegenstaende.PBelAndVermaechtVw.GetValueOrDefault(),
                PersZuwendBelastGegenstaende.PZuLeistendeAuflagenVw.GetValueOrDefault(),
                erg.ZuwendungenAusVerfuegungenAusserhalbDesNachlasses,
                erg.GesamtwertBesondereErwerbe,
                PersZuwendBelastGegenstaende.PBesondereAufwendungenSw.GetValueOrDefault(),
                erg.GesamtwertAusVerteilungsuebersicht
            );
            #endregion

            // Returns the shared instance, the same object the BerechneteWertePersZuwendBelast
            // property exposes.
            return erg;
        }

        #region StartMethoden
        /// <summary>
        /// Start: Ermittlung des Anteils des Erwerbers am Nachlass (abzgl. Pflichtteil)
        /// </summary>
        /// <returns>PersZuwendBelastAnteilDesErwerbersAmNachlass</returns>
        public PersZuwendBelastAnteilDesErwerbersAmNachlass StartAnteilDesErwerbersAmNachlass()
        {
            // The share is computed from the input held by the instance, so Start must have set
            // PersZuwendBelastGegenstaende before this is called.
            var anteilAmNachlass = new PersZuwendBelastAnteilDesErwerbersAmNachlass();
            // Copies the quota numerator, the quota denominator and the distributable estate into
            // the result, so that the recorded row shows the inputs next to the share derived from
            // them.
            anteilAmNachlass.PZaehler = PersZuwendBelastGegenstaende.ErbquoteZaehler;
            anteilAmNachlass.PNenner = PersZuwendBelastGegenstaende.ErbquoteNenner;
            anteilAmNachlass.NachErbquoteZuVerteilenderNachlassVw =
                PersZuwendBelastGegenstaende.NachErbquoteZuVerteilenderNachlassVw;
            // Multiplying before dividing keeps full precision until the single division. For
            // example, 100,000 times 1 divided by 3 gives 33,333.33 and so on. A denominator of 0
            // makes the division throw DivideByZeroException.
            anteilAmNachlass.PAnteilAmNachlassVw =
                (anteilAmNachlass.NachErbquoteZuVerteilenderNachlassVw * anteilAmNachlass.PZaehler) /
                anteilAmNachlass.PNenner;
            // Math.Floor rounds down to a whole amount, so 33,333.33 becomes 33,333. Because it
            // rounds toward negative infinity, a negative share such as -33,333.33 becomes
            // -33,334.
            anteilAmNachlass.PAnteilAmNachlassVw = Math.Floor(anteilAmNachlass.PAnteilAmNachlassVw);

            // The row is written after rounding, so the recorded share equals the value returned
            // and later added in StartSachverhalt.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastAnteilDesErwerbersAmNachlassToHash(anteilAmNachlass);
            return anteilAmNachlass;
        }

        /// <summary>
        /// Start: Zu leistenden Auflagen im ZuwendBelast
        /// </summary>
        public PersZuwendBelastZuLeistendeAuflagen StartZuLeistendeAuflagen()
        {
            // Reads PersZuwendBelastGegenstaende directly, so Start must have set it first. A
            // missing amount becomes 0.
            var zuLeistendeAuflagenVw = new PersZuwendBelastZuLeistendeAuflagen
            {
                PBelAuflagenVw = PersZuwendBelastGegenstaende.PZuLeistendeAuflagenVw.GetValueOrDefault()
            };

            // The recorded object is the same instance that is returned and stored in
            // erg.ZuLeistendeAuflagen.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastZuLeistendeAuflagenToHash(zuLeistendeAuflagenVw);

            return zuLeistendeAuflagenVw;
        }

        /// <summary>
        /// Erwerb aus Vermächtnissen und auflagen
        /// </summary>
        /// <param name="gesamtwertSachervermaechnisse">gesamtwertSachvermaechtnisse</param>
        /// <param name="pBegAndVermaechtVw">pBegAndVermaechtVw</param>
        /// <param name="pErwerbeAusAuflagenVw">pErwerbeAusAuflagenVw</param>
        /// <returns>PersZuwendBelastErwerbAusVermaechtUndAuflagen</returns>
        public PersZuwendBelastErwerbAusVermaechtUndAuflagen StartErwerbAusVermaechtUndAuflagen(
            PersZuwendBelastGesamtwertSachvermaechtnisse gesamtwertSachervermaechnisse, decimal pBegAndVermaechtVw, decimal pErwerbeAusAuflagenVw)
        {
            // Only the object argument is checked, through Guard.ArgumentNotNull, before its total
            // is read. The two decimal arguments cannot be null.
            Guard.ArgumentNotNull(gesamtwertSachervermaechnisse, "gesamtwertSachervermaechnisse");

            var erwerbAusvermaechtUndAuflagen = new PersZuwendBelastErwerbAusVermaechtUndAuflagen();

            // Adds the Vm asset total, the other legacies received and the acquisitions from
            // conditions. Debts and amounts the beneficiary must pay out are not subtracted here;
            // StartSachverhalt does that later.
            erwerbAusvermaechtUndAuflagen.PErwerbAusVermaechtUndAuflagenVw = gesamtwertSachervermaechnisse.PGesamtwertSachvermaechtVmVw +
                pBegAndVermaechtVw + pErwerbeAusAuflagenVw;

            // Recording happens after the sum, so the row shows the final value.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastErwerbAusVermaechtUndAuflagenToHash(erwerbAusvermaechtUndAuflagen);

            return erwerbAusvermaechtUndAuflagen;
        }

        /// <summary>
        ///	Berechnet Schulden aus direkten Verfügungen
        /// </summary>
        /// <param name="pSatSchuldInlGrundVw">pSatSchuldInlGrundVw</param>
        /// <param name="pVzgdSchuldInlGrundVw">pVzgdSchuldInlGrundVw</param>
        /// <param name="pVmSchuldInlGrundVw">pVmSchuldInlGrundVw</param>
        /// <param name="pSatSchuldEuewrGrundVw">pSatSchuldEuewrGrundVw</param>
        /// <param name="pVzgdSchuldEuewrGrundVw">pVzgdSchuldEuewrGrundVw</param>
        /// <param name="pVmSchuldEuewrGrundVw">pVmSchuldEuewrGrundVw</param>
        /// <param name="pSatSchuldAuslGrundVw">pSatSchuldAuslGrundVw</param>
        /// <param name="pVzgdSchuldAuslGrundVw">pVzgdSchuldAuslGrundVw</param>
        /// <param name="pVmSchuldAuslGrundVw">pVmSchuldAuslGrundVw</param>
        /// <param name="pSatSchuldInlNiNoAntVw">pSatSchuldInlNiNoAntVw</param>
        /// <param name="pVzgdSchuldInlNiNoAntVw">pVzgdSchuldInlNiNoAntVw</param>
        /// <param name="pVmSchuldInlNiNoAntVw">pVmSchuldInlNiNoAntVw</param>
        /// <param name="pSatSchuldEuewrNiNoAntVw">pSatSchuldEuewrNiNoAntVw</param>
        /// <param name="pVzgdSchuldEuewrNiNoAntVw">pVzgdSchuldEuewrNiNoAntVw</param>
        /// <param name="pVmSchuldEuewrNiNoAntVw">pVmSchuldEuewrNiNoAntVw</param>
        /// <param name="pSatSchuldAuslNiNoAntVw">pSatSchuldAuslNiNoAntVw</param>
        /// <param name="pVzgdSchuldAuslNiNoAntVw">pVzgdSchuldAuslNiNoAntVw</param>
        /// <param name="pVmSchuldAuslNiNoAntVw">pVmSchuldAuslNiNoAntVw</param>
        /// <param name="pSatSchuldInlNoAntVw">pSatSchuldInlNoAntVw</param>
        /// <param name="pVzgdSchuldInlNoAntVw">pVzgdSchuldInlNoAntVw</param>
        /// <param name="pVmSchuldInlNoAntVw">pVmSchuldInlNoAntVw</param>
        /// <param name="pSatSchuldEuewrNoAntVw">pSatSchuldEuewrNoAntVw</param>
        /// <param name="pVzgdSchuldEuewrNoAntVw">pVzgdSchuldEuewrNoAntVw</param>
        /// <param name="pVmSchuldEuewrNoAntVw">pVmSchuldEuewrNoAntVw</param>
        /// <param name="pSatSchuldAuslNoAntVw">pSatSchuldAuslNoAntVw</param>
        /// <param name="pVzgdSchuldAuslNoAntVw">pVzgdSchuldAuslNoAntVw</param>
        /// <param name="pVmSchuldAuslNoAntVw">pVmSchuldAuslNoAntVw</param>
        /// <param name="pSatSchuldAndBeweglKoerperlGgstVw">pSatSchuldAndBeweglKoerperlGgstVw</param>
        /// <param name="pVzgdSchuldAndBeweglKoerperlGgstVw">pVzgdSchuldAndBeweglKoerperlGgstVw</param>
        /// <param name="pVmSchuldAndBeweglKoerperlGgstVw">pVmSchuldAndBeweglKoerperlGgstVw</param>
        /// <param name="pSatSchuldAndGgst1312Vw">pSatSchuldAndGgst1312Vw</param>
        /// <param name="pVzgdSchuldAndGgst1312Vw">pVzgdSchuldAndGgst1312Vw</param>
        /// <param name="pVmSchuldAndGgst1312Vw">pVmSchuldAndGgst1312Vw</param>
        /// <param name="pSatSonstigeSchuldenVw">pSatSonstigeSchuldenVw</param>
        /// <param name="pVzgdSonstigeSchuldenVw">pVzgdSonstigeSchuldenVw</param>
        /// <param name="pVmSonstigeSchuldenVw">pVmSonstigeSchuldenVw</param>
        /// <param name="pSatLastenVw">pSatLastenVw</param>
        /// <param name="pVzgdLastenVw">pVzgdLastenVw</param>
        /// <param name="pVmLastenVw">pVmLastenVw</param>
        /// <param name="pGesamtwertVerteilungsuebersichtVzgdSatVw">pGesamtwertVerteilungsuebersichtVzgdSatVw</param>
        /// <returns>PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen</returns>
        public PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen BerechneSchuldenAusDirektenVerfuegungen(
            decimal pSatSchuldInlGrundVw, decimal pVzgdSchuldInlGrundVw, decimal pVmSchuldInlGrundVw, decimal pSatSchuldEuewrGrundVw,
            decimal pVzgdSchuldEuewrGrundVw, decimal pVmSchuldEuewrGrundVw, decimal pSatSchuldAuslGrundVw, decimal pVzgdSchuldAuslGrundVw,
            decimal pVmSchuldAuslGrundVw, decimal pSatSchuldInlNiNoAntVw, decimal pVzgdSchuldInlNiNoAntVw, decimal pVmSchuldInlNiNoAntVw,
            decimal pSatSchuldEuewrNiNoAntVw, decimal pVzgdSchuldEuewrNiNoAntVw, decimal pVmSchuldEuewrNiNoAntVw, decimal pSatSchuldAuslNiNoAntVw,
            decimal pVzgdSchuldAuslNiNoAntVw, decimal pVmSchuldAuslNiNoAntVw, decimal pSatSchuldInlNoAntVw, decimal pVzgdSchuldInlNoAntVw,
            decimal pVmSchuldInlNoAntVw, decimal pSatSchuldEuewrNoAntVw, decimal pVzgdSchuldEuewrNoAntVw, decimal pVmSchuldEuewrNoAntVw,
            decimal pSatSchuldAuslNoAntVw, decimal pVzgdSchuldAuslNoAntVw, decimal pVmSchuldAuslNoAntVw, decimal pSatSchuldAndBeweglKoerperlGgstVw,
            decimal pVzgdSchuldAndBeweglKoerperlGgstVw, decimal pVmSchuldAndBeweglKoerperlGgstVw, decimal pSatSchuldAndGgst1312Vw, decimal pVzgdSchuldAndGgst1312Vw,
            decimal pVmSchuldAndGgst1312Vw, decimal pSatSonstigeSchuldenVw, decimal pVzgdSonstigeSchuldenVw,
            decimal pVmSonstigeSchuldenVw, decimal pSatLastenVw, decimal pVzgdLastenVw, decimal pVmLastenVw,
            decimal pGesamtwertVerteilungsuebersichtVzgdSatVw)
        {
            // Totals the debt rows column by column. The separate totals matter because
            // StartSachverhalt takes the Vm total off the legacy acquisition and the Sat-plus-Vzgd
            // total off the outside-estate values, so each debt column is deducted exactly once.
            var gesamtSchuldenAusDirektenVerfuegungenVw = new PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen();


            // Sat total over all 13 debt rows: nine located ones, the two rows for other movable
            // and 1312 items, other debts, and burdens.
            gesamtSchuldenAusDirektenVerfuegungenVw.
                PGesamtwertSchuldenAusDirekterVerfuegungSatVw =
                    pSatSchuldInlGrundVw + pSatSchuldEuewrGrundVw + pSatSchuldAuslGrundVw + pSatSchuldInlNiNoAntVw +
                        pSatSchuldEuewrNiNoAntVw + pSatSchuldAuslNiNoAntVw + pSatSchuldInlNoAntVw +
                        pSatSchuldEuewrNoAntVw + pSatSchuldAuslNoAntVw + pSatSchuldAndBeweglKoerperlGgstVw + pSatSchuldAndGgst1312Vw +
                        pSatSonstigeSchuldenVw + pSatLastenVw;

            // Vzgd total over the same 13 rows, in the same order as the Sat sum.
            gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw =
                pVzgdSchuldInlGrundVw + pVzgdSchuldEuewrGrundVw + pVzgdSchuldAuslGrundVw + pVzgdSchuldInlNiNoAntVw +
                        pVzgdSchuldEuewrNiNoAntVw + pVzgdSchuldAuslNiNoAntVw + pVzgdSchuldInlNoAntVw +
                        pVzgdSchuldEuewrNoAntVw + pVzgdSchuldAuslNoAntVw + pVzgdSchuldAndBeweglKoerperlGgstVw + pVzgdSchuldAndGgst1312Vw +
                        pVzgdSonstigeSchuldenVw + pVzgdLastenVw;

            // The Vm total is kept separate because it is matched against the legacy acquisition,
            // which is itself built from Vm values.
            gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVmVw = pVmSchuldInlGrundVw + pVmSchuldEuewrGrundVw + pVmSchuldAuslGrundVw + pVmSchuldInlNiNoAntVw +
                        pVmSchuldEuewrNiNoAntVw + pVmSchuldAuslNiNoAntVw + pVmSchuldInlNoAntVw +
                        pVmSchuldEuewrNoAntVw + pVmSchuldAuslNoAntVw + pVmSchuldAndBeweglKoerperlGgstVw + pVmSchuldAndGgst1312Vw +
                        pVmSonstigeSchuldenVw + pVmLastenVw;

            // Grand total of all three columns. For example, Sat 1,000 plus Vzgd 2,000 plus Vm
            // 3,000 gives 6,000.
            gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw =
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungSatVw +
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw +
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVmVw;

            // Sat plus Vzgd only, 3,000 in the same example. It leaves out Vm so that it lines up
            // with the Sat-plus-Vzgd total of the distribution overview.
            gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw =
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungSatVw +
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdVw;

            // The net value is the final parameter minus the three-column total. With a base of
            // 62,000 and debts of 6,000 it is 56,000. A negative result is kept as it is, with no
            // floor at 0.
            gesamtSchuldenAusDirektenVerfuegungenVw.PNettowertDirekteVerfuegungenVw = pGesamtwertVerteilungsuebersichtVzgdSatVw -
                gesamtSchuldenAusDirektenVerfuegungenVw.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVmVw;

            // Records every total in one row, including the net value, which StartSachverhalt does
            // not read.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGesamtSchuldenAusDirektenVerfuegungenToHash(gesamtSchuldenAusDirektenVerfuegungenVw);

            return gesamtSchuldenAusDirektenVerfuegungenVw;
        }

        /// <summary>
        /// Dummy-Methode
        /// </summary>
        public BerechneteWertePersZuwendBelast Start()
        {
            // Writes only the headings and returns the shared result. This call adds no amount
            // rows.
            BerechneteWertePersZuwendBelast.AddUeberschriftenToHash();
            return BerechneteWertePersZuwendBelast;
        }
        #endregion

        #region BerechneteWerteMethoden
        /// <summary>
        /// Berechnet GeltendGemachterPflichtteil
        /// </summary>
        /// <returns>Geltend gemachter Pflichtteil</returns>
        public decimal BerechneGeltendGemachterPflichtteil(decimal geltendGemachterPflichtteilVw)
        {
            decimal geltendGemachterPflichtteil = default(decimal);

            // The value passes through unchanged. Apart from returning it, the only effect is the
            // hash row, so the recorded and returned compulsory share are always equal.
            geltendGemachterPflichtteil = geltendGemachterPflichtteilVw;

            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGeltendGemachterPflichtteilToHash(geltendGemachterPflichtteil);

            return geltendGemachterPflichtteil;
        }

        /// <summary>
        /// Berechnet SonstigeErwerbeEinzelerf
        /// </summary>
        /// <param name="sonstigeErwerbeAusEinzelerfVw">sonstigeErwerbeAusEinzelerfVw</param>
        /// <returns>PersZuwendBelastSonstigeErwerbeEinzelerf</returns>
        public PersZuwendBelastSonstigeErwerbeEinzelerf BerechneSonstigeErwerbeEinzelerf(decimal sonstigeErwerbeAusEinzelerfVw)
        {
            var sonstigeErwerbeAusEinzelerf = new PersZuwendBelastSonstigeErwerbeEinzelerf();
            // Wraps the amount unchanged in a result object. Neither a negative value nor 0 is
            // treated specially.
            sonstigeErwerbeAusEinzelerf.PSonstigeErwerbeEinzelerfSw =
                sonstigeErwerbeAusEinzelerfVw;

            // Records the unwrapped amount, not the object.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSonstigeErwerbeEinzelerfToHash(
                sonstigeErwerbeAusEinzelerf.PSonstigeErwerbeEinzelerfSw);

            return sonstigeErwerbeAusEinzelerf;
        }

        /// <summary>
        /// Berechnet das Ergebnis des güterrechtlichen Zugewinns
        /// </summary>
        /// <returns>Tatsächlicher güterrechtlicher Zugewinn</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "zugewinnInput")]
        public decimal GueterrechtlicherZugewinn(ZugewinnInput zugewinnInput, NachlassInput nachlassInput,
            ReinwertInput reinwertInput)
        {
            // 0 is returned and recorded whenever the spouse condition below fails.
            decimal gueterTatsZugewinn = default(decimal);

            //Zugewinn nur für den Ehegatten bei Ausschlagung oder Enterbung
            bool isEhegatte = PersZuwendBelastGegenstaende.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Gatte;
            // Both flags come from ZugewinnInput.Gatte, the property Start sets, while the
            // relationship comes from the main input. The calculation runs only for a spouse who
            // renounced or was disinherited. Both operands are plain bools that are already
            // evaluated, so using & instead of && changes nothing here.
            if ((ZugewinnInput.Gatte.IsAusschlagung || ZugewinnInput.Gatte.IsEnterbt) & isEhegatte)
            {
                //Zugewinn Berechnung
                var zugewinn = new BerechnungZugewinn(WorkContext);
                // A new BerechnungZugewinn is created on each call with this instance's
                // WorkContext. Its full result is kept in the public BerechneteWerteZugewinn
                // property, where callers can read the detailed figures, and only the actual gain
                // flows on.
                BerechneteWerteZugewinn = zugewinn.Start(ZugewinnInput, nachlassInput, reinwertInput);

                // Only GueterTatsZugewinn is taken. The chained access needs every intermediate
                // result object returned by the marital gain calculation to be non-null.
                gueterTatsZugewinn = BerechneteWerteZugewinn.ResultDerZugewinnberechnung.ResultGueterZugewinn.GueterTatsZugewinn;
            }

            // Recorded in both branches, so the hash always has this row, with 0 when the
            // condition does not apply.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGueterrechtlicherZugewinnToHash(gueterTatsZugewinn);

            return gueterTatsZugewinn;
        }

        /// <summary>
        /// Berechnet GesamtwertBesondereErwerbe VW
        /// </summary>
        /// <param name="gueterrechtlicherZugewinnVw">gueterrechtlicherZugewinnVw</param>
        /// <param name="pGeltendGemachterPflichtteil">pGeltendGemachterPflichtteil</param>
        /// <param name="pSonstigeErwerbeAusEinzelerf">pSonstigeErwerbeAusEinzelerf</param>
        /// <param name="beziehungZurAnkerperson">beziehungZurAnkerperson</param>
        /// <param name="isAusschlagung">isAusschlagung</param>
        /// <param name="isEnterbt">isEnterbt</param>
        /// <returns>PersZuwendBelastGesamtwertBesondereErwerbe</returns>
        public PersZuwendBelastGesamtwertBesondereErwerbe BerechneGesamtwertBesondereErwerbe(decimal gueterrechtlicherZugewinnVw,
            decimal pGeltendGemachterPflichtteil, decimal pSonstigeErwerbeAusEinzelerf, BeziehungZuAnkerperson beziehungZurAnkerperson,
            bool isAusschlagung, bool isEnterbt)
        {
            // Builds the total of special acquisitions. The marital gain is included only for a
            // spouse who renounced or was disinherited.
            var gesamtwertBesondereErwerbeVw = new PersZuwendBelastGesamtwertBesondereErwerbe();

            // Example: a gain of 40,000, a compulsory share of 10,000 and other acquisitions of
            // 5,000 give 55,000 in this branch and 15,000 in the other.
            if (beziehungZurAnkerperson == BeziehungZuAnkerperson.Gatte &&
                (isAusschlagung || isEnterbt))
            {
                gesamtwertBesondereErwerbeVw.PGesamtwertBesondereErwerbeVw = gueterrechtlicherZugewinnVw +
                    pGeltendGemachterPflichtteil + pSonstigeErwerbeAusEinzelerf;
            }
            else
            {
                // For anyone else, or for a spouse without either flag, the gain argument is
                // ignored even if it is nonzero.
                gesamtwertBesondereErwerbeVw.PGesamtwertBesondereErwerbeVw =
                    pGeltendGemachterPflichtteil + pSonstigeErwerbeAusEinzelerf;
            }

            // The total is recorded once, whichever branch ran.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGesamtwertBesondereErwerbeToHash(gesamtwertBesondereErwerbeVw);

            return gesamtwertBesondereErwerbeVw;
        }

        /// <summary>
        /// Berechnet GesamtwertSachvermaechtnisse VW
        /// </summary>
        /// <param name="pVmInlLufVw">pVmInlLufVw</param>
        /// <param name="pVmEuewrLufVw">pVmEuewrLufVw</param>
        /// <param name="pVmAuslLufVw">pVmAuslLufVw</param>
        /// <param name="pVmInlGrundVw">pVmInlGrundVw</param>
        /// <param name="pVmEuewrGrundVw">pVmEuewrGrundVw</param>
        /// <param name="pVmAuslGrundVw">pVmAuslGrundVw</param>
        /// <param name="pVmInlBetriebVw">pVmInlBetriebVw</param>
        /// <param name="pVmEuewrBetriebVw">pVmEuewrBetriebVw</param>
        /// <param name="pVmAuslBetriebVw">pVmAuslBetriebVw</param>
        /// <param name="pVmAbfindBetriebVw">pVmAbfindBetriebVw</param>
        /// <param name="pVmInlNiNoAntVw">pVmInlNiNoAntVw</param>
        /// <param name="pVmEuewrNiNoAntVw">pVmEuewrNiNoAntVw</param>
        /// <param name="pVmAuslNiNoAntVw">pVmAuslNiNoAntVw</param>
        /// <param name="pVmAbfindNiNoAntVw">pVmAbfindNiNoAntVw</param>
        /// <param name="pVmInlNoAntVw">pVmInlNoAntVw</param>
        /// <param name="pVmEuewrNoAntVw">pVmEuewrNoAntVw</param>
        /// <param name="pVmAuslNoAntVw">pVmAuslNoAntVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmInlWertpapiVw">persZuwendBelastGegenstaendePVmInlWertpapiVw</param>
        /// <param name="persZuwendBelastGegenstaendePVMAuslWertpapiVw">persZuwendBelastGegenstaendePVMAuslWertpapiVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmKapforderVw">persZuwendBelastGegenstaendePVmKapforderVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmVersicherVw">persZuwendBelastGegenstaendePVmVersicherVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmRentenVw">persZuwendBelastGegenstaendePVmRentenVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmZahlmitVw">persZuwendBelastGegenstaendePVmZahlmitVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmEdelmetVw">persZuwendBelastGegenstaendePVmEdelmetVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmHausratVw">persZuwendBelastGegenstaendePVmHausratVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw">persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw</param>
        /// <param name="persZuwendBelastGegenstaendePVmAndGgst1312Vw">persZuwendBelastGegenstaendePVmAndGgst1312Vw</param>
        /// <param name="persZuwendBelastGegenstaendePVmRechteVw">persZuwendBelastGegenstaendePVmRechteVw</param>
        /// <returns>angereicherter input</returns>
        public PersZuwendBelastGesamtwertSachvermaechtnisse StartGesamtwertSachvermaechtnisse(decimal pVmInlLufVw,
            decimal pVmEuewrLufVw, decimal pVmAuslLufVw, decimal pVmInlGrundVw, decimal pVmEuewrGrundVw, decimal pVmAuslGrundVw,
            decimal pVmInlBetriebVw, decimal pVmEuewrBetriebVw, decimal pVmAuslBetriebVw, decimal pVmAbfindBetriebVw, decimal pVmInlNiNoAntVw,
            decimal pVmEuewrNiNoAntVw, decimal pVmAuslNiNoAntVw, decimal pVmAbfindNiNoAntVw, decimal pVmInlNoAntVw, decimal pVmEuewrNoAntVw,
            decimal pVmAuslNoAntVw, decimal persZuwendBelastGegenstaendePVmInlWertpapiVw, decimal persZuwendBelastGegenstaendePVMAuslWertpapiVw,
            decimal persZuwendBelastGegenstaendePVmKapforderVw, decimal persZuwendBelastGegenstaendePVmVersicherVw, decimal persZuwendBelastGegenstaendePVmRentenVw,
            decimal persZuwendBelastGegenstaendePVmZahlmitVw, decimal persZuwendBelastGegenstaendePVmEdelmetVw, decimal persZuwendBelastGegenstaendePVmHausratVw,
            decimal persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw, decimal persZuwendBelastGegenstaendePVmAndGgst1312Vw,
            decimal persZuwendBelastGegenstaendePVmRechteVw)
        {
            // Sums the Vm column of all asset categories, with the securities split into domestic
            // and foreign.
            PersZuwendBelastGesamtwertSachvermaechtnisse gesamtwertSachvermaechnisse = new PersZuwendBelastGesamtwertSachvermaechtnisse();
            // A straight sum of the 28 Vm values. For example, land worth 20,000 plus securities
            // worth 30,000, with everything else 0, gives 50,000. Decimal addition throws
            // OverflowException instead of wrapping if the total exceeds decimal.MaxValue.
            gesamtwertSachvermaechnisse.PGesamtwertSachvermaechtVmVw = pVmInlLufVw + pVmEuewrLufVw + pVmAuslLufVw + pVmInlGrundVw + pVmEuewrGrundVw + pVmAuslGrundVw + pVmInlBetriebVw + pVmEuewrBetriebVw + pVmAuslBetriebVw +
                                                                       pVmAbfindBetriebVw + pVmInlNiNoAntVw + pVmEuewrNiNoAntVw + pVmAuslNiNoAntVw + pVmAbfindNiNoAntVw + pVmInlNoAntVw + pVmEuewrNoAntVw + pVmAuslNoAntVw +
                                                                       persZuwendBelastGegenstaendePVmInlWertpapiVw + persZuwendBelastGegenstaendePVMAuslWertpapiVw + persZuwendBelastGegenstaendePVmKapforderVw +
                                                                       persZuwendBelastGegenstaendePVmVersicherVw + persZuwendBelastGegenstaendePVmRentenVw + persZuwendBelastGegenstaendePVmZahlmitVw + persZuwendBelastGegenstaendePVmEdelmetVw + persZuwendBelastGegenstaendePVmHausratVw +
                                                                       persZuwendBelastGegenstaendePVmAndBeweglKoerperlGgstVw + persZuwendBelastGegenstaendePVmAndGgst1312Vw + persZuwendBelastGegenstaendePVmRechteVw;

            // The recorded object is the one passed to StartErwerbAusVermaechtUndAuflagen as the
            // base of the legacy acquisition.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGesamtwertSachvermaechtToHash(gesamtwertSachvermaechnisse);

            return gesamtwertSachvermaechnisse;
        }

        /// <summary>
        /// Berechnet GesamtwertAusVerteilungsuebersicht VW
        /// </summary>
        /// <param name="pSatInlLufVw">pSatInlLufVw</param>
        /// <param name="pVzgdInlLufVw">pVzgdInlLufVw</param>
        /// <param name="pSatEuewrLufVw">pSatEuewrLufVw</param>
        /// <param name="pVzgdEuewrLufVw">pVzgdEuewrLufVw</param>
        /// <param name="pSatAuslLufVw">pSatAuslLufVw</param>
        /// <param name="pVzgdAuslLufVw">pVzgdAuslLufVw</param>
        /// <param name="pSatInlGrundVw">pSatInlGrundVw</param>
        /// <param name="pVzgdInlGrundVw">pVzgdInlGrundVw</param>
        /// <param name="pSatEuewrGrundVw">pSatEuewrGrundVw</param>
        /// <param name="pVzgdEuewrGrundVw">pVzgdEuewrGrundVw</param>
        /// <param name="pSatAuslGrundVw">pSatAuslGrundVw</param>
        /// <param name="pVzgdAuslGrundVw">pVzgdAuslGrundVw</param>
        /// <param name="pSatInlBetriebVw">pSatInlBetriebVw</param>
        /// <param name="pVzgdInlBetriebVw">pVzgdInlBetriebVw</param>
        /// <param name="pSatEuewrBetriebVw">pSatEuewrBetriebVw</param>
        /// <param name="pVzgdEuewrBetriebVw">pVzgdEuewrBetriebVw</param>
        /// <param name="pSatAuslBetriebVw">pSatAuslBetriebVw</param>
        /// <param name="pVzgdAuslBetriebVw">pVzgdAuslBetriebVw</param>
        /// <param name="pSatAbfindBetriebVw">pSatAbfindBetriebVw</param>
        /// <param name="pVzgdAbfindBetriebVw">pVzgdAbfindBetriebVw</param>
        /// <param name="pSatInlNiNoAntVw">pSatInlNiNoAntVw</param>
        /// <param name="pVzgdInlNiNoAntVw">pVzgdInlNiNoAntVw</param>
        /// <param name="pSatEuewrNiNoAntVw">pSatEuewrNiNoAntVw</param>
        /// <param name="pVzgdEuewrNiNoAntVw">pVzgdEuewrNiNoAntVw</param>
        /// <param name="pSatAuslNiNoAntVw">pSatAuslNiNoAntVw</param>
        /// <param name="pVzgdAuslNiNoAntVw">pVzgdAuslNiNoAntVw</param>
        /// <param name="pSatAbfindNiNoAntVw">pSatAbfindNiNoAntVw</param>
        /// <param name="pVzgdAbfindNiNoAntVw">pVzgdAbfindNiNoAntVw</param>
        /// <param name="pSatInlNoAntVw">pSatInlNoAntVw</param>
        /// <param name="pVzgdInlNoAntVw">pVzgdInlNoAntVw</param>
        /// <param name="pSatEuewrNoAntVw">pSatEuewrNoAntVw</param>
        /// <param name="pVzgdEuewrNoAntVw">pVzgdEuewrNoAntVw</param>
        /// <param name="pSatAuslNoAntVw">pSatAuslNoAntVw</param>
        /// <param name="pVzgdAuslNoAntVw">pVzgdAuslNoAntVw</param>
        /// <param name="pSatInlWertpapiVw">pSatInlWertpapiVw</param>
        /// <param name="pVzgdInlWertpapiVw">pVzgdInlWertpapiVw</param>
        /// <param name="pSatAuslWertpapiVw">pSatAuslWertpapiVw</param>
        /// <param name="pVzgdAuslWertpapiVw">pVzgdAuslWertpapiVw</param>
        /// <param name="pSatKapforderVw">pSatKapforderVw</param>
        /// <param name="pVzgdKapforderVw">pVzgdKapforderVw</param>
        /// <param name="pSatVersicherVw">pSatVersicherVw</param>
        /// <param name="pVzgdVersicherVw">pVzgdVersicherVw</param>
        /// <param name="pSatRentenVw">pSatRentenVw</param>
        /// <param name="pVzgdRentenVw">pVzgdRentenVw</param>
        /// <param name="pSatZahlmitVw">pSatZahlmitVw</param>
        /// <param name="pVzgdZahlmitVw">pVzgdZahlmitVw</param>
        /// <param name="pSatEdelmetVw">pSatEdelmetVw</param>
        /// <param name="pVzgdEdelmetVw">pVzgdEdelmetVw</param>
        /// <param name="pSatHausratVw">pSatHausratVw</param>
        /// <param name="pVzgdHausratVw">pVzgdHausratVw</param>
        /// <param name="pSatAndBeweglKoerperlGgstVw">pSatAndBeweglKoerperlGgstVw</param>
        /// <param name="pVzgdAndBeweglKoerperlGgstVw">pVzgdAndBeweglKoerperlGgstVw</param>
        /// <param name="pSatAndGgst1312Vw">pSatAndGgst1312Vw</param>
        /// <param name="pVzgdAndGgst1312Vw">pVzgdAndGgst1312Vw</param>
        /// <param name="pSatRechteVw">pSatRechteVw</param>
        /// <param name="pVzgdRechteVw">pVzgdRechteVw</param>
        /// <returns>angereicherter input</returns>
        public PersZuwendBelastGesamtwertAusVerteilungsuebersicht BerechneGesamtwertAusVerteilungsuebersicht(decimal pSatInlLufVw,
            decimal pVzgdInlLufVw, decimal pSatEuewrLufVw, decimal pVzgdEuewrLufVw, decimal pSatAuslLufVw, decimal pVzgdAuslLufVw,
            decimal pSatInlGrundVw, decimal pVzgdInlGrundVw, decimal pSatEuewrGrundVw, decimal pVzgdEuewrGrundVw, decimal pSatAuslGrundVw,
            decimal pVzgdAuslGrundVw, decimal pSatInlBetriebVw, decimal pVzgdInlBetriebVw, decimal pSatEuewrBetriebVw, decimal pVzgdEuewrBetriebVw,
            decimal pSatAuslBetriebVw, decimal pVzgdAuslBetriebVw, decimal pSatAbfindBetriebVw, decimal pVzgdAbfindBetriebVw, decimal pSatInlNiNoAntVw,
            decimal pVzgdInlNiNoAntVw, decimal pSatEuewrNiNoAntVw, decimal pVzgdEuewrNiNoAntVw, decimal pSatAuslNiNoAntVw, decimal pVzgdAuslNiNoAntVw,
            decimal pSatAbfindNiNoAntVw, decimal pVzgdAbfindNiNoAntVw, decimal pSatInlNoAntVw, decimal pVzgdInlNoAntVw, decimal pSatEuewrNoAntVw,
            decimal pVzgdEuewrNoAntVw, decimal pSatAuslNoAntVw, decimal pVzgdAuslNoAntVw, decimal pSatInlWertpapiVw, decimal pVzgdInlWertpapiVw,
            decimal pSatAuslWertpapiVw, decimal pVzgdAuslWertpapiVw, decimal pSatKapforderVw, decimal pVzgdKapforderVw, decimal pSatVersicherVw,
            decimal pVzgdVersicherVw, decimal pSatRentenVw, decimal pVzgdRentenVw, decimal pSatZahlmitVw, decimal pVzgdZahlmitVw, decimal pSatEdelmetVw,
            decimal pVzgdEdelmetVw, decimal pSatHausratVw, decimal pVzgdHausratVw, decimal pSatAndBeweglKoerperlGgstVw, decimal pVzgdAndBeweglKoerperlGgstVw,
            decimal pSatAndGgst1312Vw, decimal pVzgdAndGgst1312Vw, decimal pSatRechteVw, decimal pVzgdRechteVw)
        {
            // Sums the Sat and Vzgd columns of every asset category into two column totals and
            // their combination.
            var gesamtwertAusVerteilungsuebersicht = new PersZuwendBelastGesamtwertAusVerteilungsuebersicht();

            // Sat total over 28 values, in the same category order as the Vm sum.
            gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtSatVw = pSatInlLufVw + pSatEuewrLufVw + pSatAuslLufVw + pSatInlGrundVw + pSatEuewrGrundVw + pSatAuslGrundVw + pSatInlBetriebVw +
                pSatEuewrBetriebVw + pSatAuslBetriebVw + pSatAbfindBetriebVw + pSatInlNiNoAntVw + pSatEuewrNiNoAntVw + pSatAuslNiNoAntVw + pSatAbfindNiNoAntVw + pSatInlNoAntVw + pSatEuewrNoAntVw + pSatAuslNoAntVw +
                pSatInlWertpapiVw + pSatAuslWertpapiVw + pSatKapforderVw + pSatVersicherVw + pSatRentenVw + pSatZahlmitVw + pSatEdelmetVw + pSatHausratVw + pSatAndBeweglKoerperlGgstVw + pSatAndGgst1312Vw + pSatRechteVw;

            // Vzgd total over the same 28 categories.
            gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdVw = pVzgdInlLufVw + pVzgdEuewrLufVw + pVzgdAuslLufVw + pVzgdInlGrundVw + pVzgdEuewrGrundVw + pVzgdAuslGrundVw + pVzgdInlBetriebVw +
                pVzgdEuewrBetriebVw + pVzgdAuslBetriebVw + pVzgdAbfindBetriebVw + pVzgdInlNiNoAntVw + pVzgdEuewrNiNoAntVw + pVzgdAuslNiNoAntVw + pVzgdAbfindNiNoAntVw + pVzgdInlNoAntVw + pVzgdEuewrNoAntVw + pVzgdAuslNoAntVw +
                pVzgdInlWertpapiVw + pVzgdAuslWertpapiVw + pVzgdKapforderVw + pVzgdVersicherVw + pVzgdRentenVw + pVzgdZahlmitVw + pVzgdEdelmetVw + pVzgdHausratVw + pVzgdAndBeweglKoerperlGgstVw + pVzgdAndGgst1312Vw + pVzgdRechteVw;

            // Combined total. For example, Sat 8,000 plus Vzgd 12,000 gives 20,000.
            // StartSachverhalt and the outside-estate step use this combined figure, not the two
            // column totals.
            gesamtwertAusVerteilungsuebersicht.
                PGesamtwertVerteilungsuebersichtVzgdSatVw =
                    gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdVw +
                    gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtSatVw;

            // Records the column totals and the combined total together.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastGesamtwertVerteilungsuebersichtToHash(gesamtwertAusVerteilungsuebersicht);

            return gesamtwertAusVerteilungsuebersicht;
        }

        /// <summary>
        /// Berechnung VersicherUndRenteAusEinzelerfVermoegen
        /// </summary>
        /// <param name="pBegVersicherAusEinzelerfVw">pBegVersicherAusEinzelerfVw</param>
        /// <param name="pBegRentenAusEinzelerfVw">pBegRentenAusEinzelerfVw</param>
        /// <returns>PersZuwendBelastVersicherUndRentenAusEinzelerf</returns>
        public PersZuwendBelastVersicherUndRentenAusEinzelerf BerechneVersicherUndRentenAusEinzelerfVermoegen(decimal pBegVersicherAusEinzelerfVw,
            decimal pBegRentenAusEinzelerfVw)
        {
            // Adds the individually entered insurance and annuity amounts into one figure.
            var pPersZuwendBelastVersicherUndRentenAusEinzelerfVw = new PersZuwendBelastVersicherUndRentenAusEinzelerf();

            // For example, insurance of 3,000 plus annuities of 1,000 gives 4,000. Neither amount
            // is checked for sign.
            pPersZuwendBelastVersicherUndRentenAusEinzelerfVw.PVersicherUndRentenAusEinzelerfVw = pBegVersicherAusEinzelerfVw +
                pBegRentenAusEinzelerfVw;

            BerechneteWertePersZuwendBelast.AddPersZuwendBelastVersicherUndRentenAusEinzelerfToHash(pPersZuwendBelastVersicherUndRentenAusEinzelerfVw);

            return pPersZuwendBelastVersicherUndRentenAusEinzelerfVw;
        }

        /// <summary>
        /// Berechnung
        /// ZuwendungenAusVerfuegungenAusserhalbDesNachlasses
        /// </summary>
        /// <param name="versicherUndRenteAusEinzelerf">versicherUndRenteAusEinzelerf</param>
        /// <param name="gesamtwertAusVerteilungsuebersicht">gesamtwertAusVerteilungsuebersicht</param>
        /// <returns>PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses</returns>
        public PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses BerechneZuwendungenAusVerfuegungenAusserhalbDesNachlasses(
            PersZuwendBelastVersicherUndRentenAusEinzelerf versicherUndRenteAusEinzelerf,
            PersZuwendBelastGesamtwertAusVerteilungsuebersicht gesamtwertAusVerteilungsuebersicht)
        {
            // Both object arguments are checked through Guard.ArgumentNotNull before either total
            // is read.
            Guard.ArgumentNotNull(versicherUndRenteAusEinzelerf, "versicherUndRenteAusEinzelerf");
            Guard.ArgumentNotNull(gesamtwertAusVerteilungsuebersicht, "gesamtwertAusVerteilungsuebersicht");

            var pZuwendungenAusVerfuegungenAusserhalbDesNachlass
                = new PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses();

            // Adds the individual-entry sum to the Sat-plus-Vzgd overview total. For example,
            // 4,000 plus 20,000 gives 24,000. The overview total therefore reaches the net
            // acquisition through this figure.
            pZuwendungenAusVerfuegungenAusserhalbDesNachlass.PGesamtzuwendungAusserhalbDesNachlassesVw = versicherUndRenteAusEinzelerf.PVersicherUndRentenAusEinzelerfVw
                + gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdSatVw;

            // The row is recorded with the combined value before any debts are subtracted.
            BerechneteWertePersZuwendBelast.AddToHashZuwendungenAusVerfuegungenAusserhalbDesNachlasses(pZuwendungenAusVerfuegungenAusserhalbDesNachlass);

            return pZuwendungenAusVerfuegungenAusserhalbDesNachlass;
        }

        /// <summary>
        /// Start BesAufwendungenDesErwerbers VW
        /// </summary>
        /// <param name="pBesAufwendungenVw">input.pBesondereAufwendungenVw</param>
        /// <returns>input.pBesondereAufwendungenVw</returns>
        public decimal StartBesAufwendungenDesErwerbers(decimal pBesAufwendungenVw)
        {
            // The amount passes through unchanged. Apart from returning it, the only effect is the
            // hash row.
            decimal besAufwendungenVw = pBesAufwendungenVw;

            BerechneteWertePersZuwendBelast.AddPersZuwendBelastBesAufwendungenDesErwerbersToHash(besAufwendungenVw);
            return besAufwendungenVw;
        }

        /// <summary>
        /// Berechnet Sachverhalt VW
        /// </summary>
        /// <param name="anteilDesErwerbersAmNachlass">anteilDesErwerbersAmNachlass</param>
        /// <param name="erwerbAusVermaechtUndAuflagen">erwerbAusVermaechtUndAuflagen</param>
        /// <param name="gesamtSchuldenAusDirektenVerfuegungen">gesamtSchuldenAusDirektenVerfuegungen</param>
        /// <param name="pBelVermaechtVw">pBelAndVermaechtVw</param>
        /// <param name="pBelAuflagenVw">pBelAuflagenVw</param>
        /// <param name="zuwendungenAusVerfuegungenAusserhalbDesNachlasses">zuwendungenAusVerfuegungenAusserhalbDesNachlasses</param>
        /// <param name="besondereErwerbe">besondereErwerbe</param>
        /// <param name="pBesAufwendungenVw">pBesAufwendungenVw</param>
        /// <param name="gesamtwertAusVerteilungsuebersicht">gesamtwertAusVerteilungsuebersicht</param>
        /// <returns>Sachverhaltsberechnung</returns>
        public PersZuwendBelastSachverhalt StartSachverhalt(PersZuwendBelastAnteilDesErwerbersAmNachlass anteilDesErwerbersAmNachlass,
            PersZuwendBelastErwerbAusVermaechtUndAuflagen erwerbAusVermaechtUndAuflagen,
            PersZuwendBelastGesamtSchuldenAusDirektenVerfuegungen gesamtSchuldenAusDirektenVerfuegungen, decimal pBelVermaechtVw,
            decimal pBelAuflagenVw,
            PersZuwendBelastZuwendungenAusVerfuegungenAusserhalbDesNachlasses zuwendungenAusVerfuegungenAusserhalbDesNachlasses,
            PersZuwendBelastGesamtwertBesondereErwerbe besondereErwerbe,
            decimal pBesAufwendungenVw, PersZuwendBelastGesamtwertAusVerteilungsuebersicht gesamtwertAusVerteilungsuebersicht)
        {
            // Every object argument is checked before any of them is read. The decimal arguments
            // need no check.
            Guard.ArgumentNotNull(anteilDesErwerbersAmNachlass, "anteilDesErwerbersAmNachlass");
            Guard.ArgumentNotNull(gesamtSchuldenAusDirektenVerfuegungen, "gesamtSchuldenAusDirektenVerfuegungen");
            Guard.ArgumentNotNull(zuwendungenAusVerfuegungenAusserhalbDesNachlasses, "zuwendungenAusVerfuegungenAusserhalbDesNachlasses");
            Guard.ArgumentNotNull(besondereErwerbe, "besondereErwerbe");
            Guard.ArgumentNotNull(gesamtwertAusVerteilungsuebersicht, "gesamtwertAusVerteilungsuebersicht");
            Guard.ArgumentNotNull(erwerbAusVermaechtUndAuflagen, "erwerbAusVermaechtUndAuflagen");

            // Legacy part: legacy acquisition minus Vm debts minus legacies and conditions to be
            // paid, for example 62,000 − 3,000 − 5,000 − 1,000 = 53,000. Outside-estate part:
            // 24,000 minus Sat-plus-Vzgd debts of 3,000 gives 21,000. The intermediate value is
            // 20,000 − 3,000 = 17,000; it is only recorded and does not enter PNettoerwerbVw.
            var sachverhaltVw = new PersZuwendBelastSachverhalt
            {
                PErwerbVermaechtnisUndAuflagen =
                    erwerbAusVermaechtUndAuflagen.PErwerbAusVermaechtUndAuflagenVw -
                    gesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVmVw - pBelVermaechtVw - pBelAuflagenVw,

                PZuwendungenAusserhalbDesNachlasses =
                    zuwendungenAusVerfuegungenAusserhalbDesNachlasses.PGesamtzuwendungAusserhalbDesNachlassesVw -
                    gesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw,

                PZwischenwertStufe2FuerListeGesamtzuwendungVw =
                    gesamtwertAusVerteilungsuebersicht.PGesamtwertVerteilungsuebersichtVzgdSatVw -
                    gesamtSchuldenAusDirektenVerfuegungen.PGesamtwertSchuldenAusDirekterVerfuegungVzgdSatVw
            };

            // Adds the quota share, the legacy part, the outside-estate part and the special
            // acquisitions, then subtracts special expenses. In the running example: 33,333 +
            // 53,000 + 21,000 + 15,000 − 2,000 = 120,333. The result can be negative; no floor is
            // applied.
            sachverhaltVw.PNettoerwerbVw =
                anteilDesErwerbersAmNachlass.PAnteilAmNachlassVw +
                sachverhaltVw.PErwerbVermaechtnisUndAuflagen +
                sachverhaltVw.PZuwendungenAusserhalbDesNachlasses +
                besondereErwerbe.PGesamtwertBesondereErwerbeVw - pBesAufwendungenVw;

            // Records the four computed figures after PNettoerwerbVw has been set, so the row
            // shows the final net acquisition.
            BerechneteWertePersZuwendBelast.AddPersZuwendBelastSachverhaltToHash(sachverhaltVw);

            return sachverhaltVw;
        }

        #endregion
        #region SummeMethoden

        #region Summenbildung
        /// <summary>
       /// Berechnung der Summe des Erwerbs aus Teilungsanordnung
       /// </summary>
       /// <param name="persZuwendBelastInput">persZuwendBelastInput</param>
       /// <returns>Summe</returns>
        public static decimal SummeErwerbAusTeilungsanordnung(PersZuwendBelastInput persZuwendBelastInput)
       {

           // Static, so it reads only its argument and none of the instance state that Start sets.
           // It uses the Ta column, which the instance methods never read.
           Guard.ArgumentNotNull(persZuwendBelastInput, "persZuwendBelastInput");

           // Adds the Ta value of every asset category, securities domestic and foreign included,
           // then subtracts the Ta value of every debt row, other debts and burdens. For example,
           // assets of 300,000 and debts of 50,000 give 250,000, and the sum can go negative.
           return
                 0m
               + persZuwendBelastInput.PersGgst.InlLufVw.Ta

               + persZuwendBelastInput.PersGgst.EuewrLufVw.Ta

               + persZuwendBelastInput.PersGgst.AuslLufVw.Ta

               // Grundbesitz Inland
               + persZuwendBelastInput.PersGgst.InlGrundVw.Ta

               // Grundbesitz EU/EWR
               + persZuwendBelastInput.PersGgst.EuewrGrundVw.Ta

               // Grundbesitz Ausland
               + persZuwendBelastInput.PersGgst.AuslGrundVw.Ta

               // Betrieb Inland
               + persZuwendBelastInput.PersGgst.InlBetriebVw.Ta

               // Betrieb EU/EWR
               + persZuwendBelastInput.PersGgst.EuewrBetriebVw.Ta

               // Betrieb Ausland
               + persZuwendBelastInput.PersGgst.AuslBetriebVw.Ta

               + persZuwendBelastInput.PersGgst.AbfindungBetriebVw.Ta

               + persZuwendBelastInput.PersGgst.InlNiNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.EuewrNiNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.AuslNiNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.AbfindungNiNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.InlNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.EuewrNoAntVw.Ta

               + persZuwendBelastInput.PersGgst.AuslNoAntVw.Ta

               // Wertpapiere Inland und Ausland
               + persZuwendBelastInput.PersGgst.InlWertpapiVw.Ta + persZuwendBelastInput.PersGgst.AuslWertpapiVw.Ta

               // Kap.-Forderungen
               + persZuwendBelastInput.PersGgst.KapforderVw.Ta

               // Versicherungen
               + persZuwendBelastInput.PersGgst.VersicherVw.Ta

               // Renten etc.
               + persZuwendBelastInput.PersGgst.RentenVw.Ta

               // Zahlungsmittel
               + persZuwendBelastInput.PersGgst.ZahlmitVw.Ta

               // Edelmetalle
               + persZuwendBelastInput.PersGgst.EdelmetVw.Ta

               // Hausrat etc.
               + persZuwendBelastInput.PersGgst.HausratVw.Ta

               // Sonst. Beweglicher Vermögen
               + persZuwendBelastInput.PersGgst.AndBeweglKoerperlGgstVw.Ta

               // Übriges Vermögen
               + persZuwendBelastInput.PersGgst.AndGgst1312Vw.Ta

               // Rechte
               + persZuwendBelastInput.PersGgst.RechteVw.Ta

               - persZuwendBelastInput.PersGgst.SonstigeSchuldenVw.Ta

               - persZuwendBelastInput.PersGgst.LastenVw.Ta

               // Gesamt Inland
               - persZuwendBelastInput.PersGgst.SchuldInlGrundVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldInlNiNoAntVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldInlNoAntVw.Ta
               // Gesamt EU
               - persZuwendBelastInput.PersGgst.SchuldEuewrGrundVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldEuewrNiNoAntVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldEuewrNoAntVw.Ta
               // Gesamt Ausland
               - persZuwendBelastInput.PersGgst.SchuldAuslGrundVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldAuslNiNoAntVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldAuslNoAntVw.Ta

               - persZuwendBelastInput.PersGgst.SchuldAndBeweglKoerperlGgstVw.Ta
               - persZuwendBelastInput.PersGgst.SchuldAndGgst1312Vw.Ta;
       }

       #endregion

        #endregion
    }
}
