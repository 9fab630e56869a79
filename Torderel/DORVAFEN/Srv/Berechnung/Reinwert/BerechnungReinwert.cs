/*
 * Computes the net estate value to be split among heirs in a single pass. Start stores the three
 * inputs and checks six KaSw flags. Unless one of those flags stops the run, it totals the assets,
 * reads the compulsory share, runs the marital gain calculation, totals the debts and subtracts
 * them from the asset total. Each category helper builds a small result object from the input's
 * AbzueglichVzgdSat, AbzueglichVzgdSatVm or Vm values and records it on one long-lived
 * BerechneteWerteReinwert instance, which Start returns. The methods share state through the
 * properties ReinwertGegenstaende, ZugewinnInput and ResultGueterZugewinn, so the call order
 * matters.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Zugewinn;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.Reinwert
{
    /// <summary>
    /// Berechnung im Bereich Reinwert des gedanklichen Nachlasses je Erbe
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public sealed class BerechnungReinwert :
        IBerechnungReinwert
    {
        /// <summary>
        /// Arbeitskontext der Berechnung
        /// 
        /// Wird gesetzt im Konstruktor der Berechnung, lokal.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private WorkContextKeys WorkContext { get; set; }

        /// <summary>
        /// Input der Reinwertgegenstände, mit BeginInit-EndInit-Folge
        /// </summary>
        public ReinwertInput ReinwertGegenstaende { get; set; }

        /// <summary>
        /// Input der Zugewinnermittluung, mit BeginInit-EndInit-Folge
        /// </summary>
        public ZugewinnInput ZugewinnInput { get; set; }

        /// <summary>
        /// Input des Nachlasses, mit BeginInit-EndInit-Folge
        /// </summary>
        public NachlassInput NachlassInput { get; set; }

        /// <summary>
        /// Der Betrag des Zugewinns
        /// 
        /// Wird in Start aus Ergebnis der Zugewinnermittelung übernommen.
        /// </summary>
        public decimal ResultGueterZugewinn { get; set; }

        /// <summary>
        /// Zugriff auf die interen berechneten Werte des Reinwerts
        /// </summary>
        /// <returns>Die berechneten Werte des Reinwerts in einem Rückgabeobjekt</returns>
        public BerechneteWerteReinwert BerechneteWerteReinwert { get { return berechneteWerteReinwert; } }

        /// <summary>
        /// Die berechneten Werte des Reinwerts
        /// </summary>
        private readonly BerechneteWerteReinwert berechneteWerteReinwert = new BerechneteWerteReinwert();

        /// <summary>Standardkonstruktor</summary>
        public BerechnungReinwert() { }

        /// <summary>
        /// Konstruktor mit Arbeitskontext
        /// </summary>
        /// <param name="workContext">Der Arbeitskontext der Berechnung</param>
        public BerechnungReinwert(WorkContextKeys workContext)
        {
            // Only this constructor assigns WorkContext. An instance made with the parameterless
            // constructor keeps the property at its default, and Start later passes that value
            // unchanged to the BerechnungZugewinn it creates.
            WorkContext = workContext;
            // ReinwertGegenstaende stays null until Start or StartVermoegen assigns it.
            // StartPflichtteil and StartSchulden read the instance property rather than a
            // parameter, so they depend on one of those two methods having run first on this
            // instance.
            ReinwertGegenstaende = null;
        }

        /// <summary>
        /// Fasst die Berechnung im Reinwert zusammen und startet sie, startet die einzelnen Berechnungen in Vermögen, Pflichtteil, Schulden und berechnet das Ergebnis
        /// </summary>
        /// <param name="input">Input der Reinwertgegenstände</param>
        /// <param name="nachlassInput">Input des Nachlasses</param>
        /// <param name="zugewinnInput">Input der Zugewinn</param>
        /// <returns>Berechnete Werte des Reinwertes</returns>
        public IBerechneteWerteReinwert Start(ReinwertInput input, NachlassInput nachlassInput, ZugewinnInput zugewinnInput)
        {
            // The inputs are stored on the instance first because StartPflichtteil and
            // StartSchulden take no arguments and read ReinwertGegenstaende and ZugewinnInput from
            // these properties. A null input throws NullReferenceException at the flag test below,
            // before any Guard check is reached. NachlassInput and zugewinnInput are stored here
            // but also passed on directly as parameters.
            ReinwertGegenstaende = input;
            ZugewinnInput = zugewinnInput;
            NachlassInput = nachlassInput;

            // p is the single readonly result object owned by this calculator, not a fresh one.
            // Values written to it by an earlier Start on the same instance stay in place. In
            // particular, the flag branch below leaves Vermoegen, Pflichtteil, Schulden and
            // NachErbquoteZuVerteilenderReinwert exactly as a previous run left them.
            BerechneteWerteReinwert p = BerechneteWerteReinwert;
            // If any one of the six KaSw flags (Betrieb, Luf and NiNoAnt, each for Inl and Euewr)
            // is true, only a marker entry is recorded and no amount is computed. For example,
            // IsLufEuewrVerwaltVermKaSw = true with all other flags false is enough to skip
            // assets, compulsory share, marital gain and debts entirely.
            if (ReinwertGegenstaende.IsBetriebInlandVerwaltVermKaSw
                || ReinwertGegenstaende.IsBetriebEuewrVerwaltVermKaSw
                || ReinwertGegenstaende.IsLufInlandVerwaltVermKaSw
                || ReinwertGegenstaende.IsLufEuewrVerwaltVermKaSw
                || ReinwertGegenstaende.IsNiNoAntInlandVerwaltVermKaSw
                || ReinwertGegenstaende.IsNiNoAntEuewrVerwaltVermKaSw)
            {
                // Keine Angabe zum Verwaltungsvermögen
                BerechneteWerteReinwert.AddReinwertVerwaltVermKeineAngabeToHash();
            }
            else
            {
                // Berechnung Vermögen
                p.Vermoegen = StartVermoegen(ReinwertGegenstaende);

                // Berechnung Pflichtteil
                p.Pflichtteil = StartPflichtteil();

                // Berechnung Zugewinn
                BerechnungZugewinn zugewinnBerechnung = new BerechnungZugewinn(WorkContext);
                // The marital gain calculation has to run after the assets and before
                // StartSchulden. StartSchulden reads ResultGueterZugewinn, which is taken on the
                // next statement from the nested result GueterTatsZugewinn. The nachlassInput and
                // zugewinnInput parameters and the current ReinwertGegenstaende are handed over as
                // they are.
                BerechneteWerteZugewinn zugewinnBerechneteWerte = zugewinnBerechnung.Start(zugewinnInput, nachlassInput, ReinwertGegenstaende);

                // Ergebnisse
                ResultGueterZugewinn = zugewinnBerechneteWerte.ResultDerZugewinnberechnung.ResultGueterZugewinn.GueterTatsZugewinn;

                // Berechnung Schulden
                p.Schulden = StartSchulden();

                // Berechnung NachErbquoteZuVerteilenderReinwert
                p.NachErbquoteZuVerteilenderReinwert = BerechneNachErbquoteZuVerteilenderReinwert(p.Vermoegen, p.Schulden);
            }
            // Both branches return the same object that the BerechneteWerteReinwert property
            // exposes. A caller holding this return value therefore also sees any entries that
            // later calls on this calculator add, for example direct calls to the public Berechne
            // methods.
            return p;
        }

        /// <summary>
        /// Die Ergebnisse der letzten Berechnung als Schlüssel-Wert-Folge "key;value;"; liest das
        /// eine Ergebnisobjekt dieser Berechnung, das Start füllt.
        /// </summary>
        public string MinimalResultAsMap()
        {
            return BerechneteWerteReinwert.MinimalResultAsMap;
        }

        /// <summary>
        /// Fasst die Berechnung des Vermögens zusammen
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der berechneten Werte des Vermögens</returns>
        public ReinwertVermoegen StartVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Builds the asset side. Luf, Grund, Betrieb, NiNoAnt and NoAnt each get an object
            // holding their Inl, Euewr and Ausl results. Wertpapi, Kapforder, Hausrat and the
            // other movable items get their own objects too. Versicher, Renten, Zahlmit, Edelmet,
            // AndGgst1312 and Rechte are never wrapped: their AbzueglichVzgdSat values are only
            // recorded here and passed as plain decimals into the total.
            var parameterReinwertVermoegen = new ReinwertVermoegen();

            // Assigning the parameter to the instance property changes shared state. A direct call
            // to StartVermoegen also redirects later StartPflichtteil and StartSchulden calls to
            // this input.
            ReinwertGegenstaende = reinwertGegenstaende;
            // Each group helper reads only the input, so the computed values do not depend on the
            // order of these calls. The order does decide the sequence in which the helpers'
            // Add...ToHash calls reach the shared result object.
            parameterReinwertVermoegen.Luf = BerechneLufVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.Grund =
                BerechneGrundVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.Betrieb =
                BerechneBetriebsvermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.NiNoAnt = BerechneNiNoAntVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.NoAnt = BerechneNoAntVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.Wertpapi =
                BerechneWertpapiVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.Kapforder =
                BerechneKapforderVermoegen(ReinwertGegenstaende);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertVersicherToHash(ReinwertGegenstaende.VersicherSw.AbzueglichVzgdSat);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertRentenToHash(ReinwertGegenstaende.RentenSw.AbzueglichVzgdSat);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertZahlmitToHash(ReinwertGegenstaende.ZahlmitSw.AbzueglichVzgdSat);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertEdelmetToHash(ReinwertGegenstaende.EdelmetSw.AbzueglichVzgdSat);
            // Hausrat and the other movable items keep both an AbzueglichVzgdSat and an
            // AbzueglichVzgdSatVm figure. Only the AbzueglichVzgdSat figure is later added into
            // UebrVermSw.
            parameterReinwertVermoegen.Hausrat =
                BerechneHausratVermoegen(ReinwertGegenstaende);
            parameterReinwertVermoegen.AndBeweglKoerperlGgst =
                BerechneAndBeweglKoerperlGgst(ReinwertGegenstaende);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAndGgst1312ToHash(ReinwertGegenstaende.AndGgst1312Sw.AbzueglichVzgdSat);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertRechteToHash(ReinwertGegenstaende.RechteSw.AbzueglichVzgdSat);
            // The total has to be computed last because it reads every group object assigned
            // above. The six unwrapped decimals are read again from the input rather than stored,
            // so the figure recorded a few lines earlier and the figure summed here always come
            // from the same property.
            parameterReinwertVermoegen.GesamtwertDesVermoegens =
                BerechneGesamtwertDesVermoegens(parameterReinwertVermoegen.Luf, parameterReinwertVermoegen.Grund,
                    parameterReinwertVermoegen.Betrieb, parameterReinwertVermoegen.NiNoAnt, parameterReinwertVermoegen.NoAnt,
                    parameterReinwertVermoegen.Wertpapi, parameterReinwertVermoegen.Kapforder,
                    ReinwertGegenstaende.VersicherSw.AbzueglichVzgdSat, ReinwertGegenstaende.RentenSw.AbzueglichVzgdSat,
                    ReinwertGegenstaende.ZahlmitSw.AbzueglichVzgdSat, ReinwertGegenstaende.EdelmetSw.AbzueglichVzgdSat,
                    parameterReinwertVermoegen.Hausrat, parameterReinwertVermoegen.AndBeweglKoerperlGgst,
                    ReinwertGegenstaende.AndGgst1312Sw.AbzueglichVzgdSat, ReinwertGegenstaende.RechteSw.AbzueglichVzgdSat);

            // The returned object holds every group and the total. Start stores it in p.Vermoegen,
            // and BerechneNachErbquoteZuVerteilenderReinwert later reads its
            // GesamtwertDesVermoegens.
            return parameterReinwertVermoegen;
        }

        /// <summary>
        /// Pflichtteil starten
        /// </summary>
        /// <returns>Pflichtteilsansprüche gegen den Erblasser bzw. pflichtteilsrelevante Schenkungen</returns>
        public ReinwertPflichtteil StartPflichtteil()
        {
            // Reads the compulsory share directly from the instance property and treats a null
            // PflichtteilSw as 0. This method records nothing. BerechnePflichtteil derives the
            // same amount from its parameter and also records it, and only that second object
            // enters the liabilities built in StartSchulden.
            return new ReinwertPflichtteil { PflichtteilGesamtSw = ReinwertGegenstaende.PflichtteilSw ?? 0 };
        }

        /// <summary>
        /// Fasst die Berechnung der Schulden zusammen
        /// </summary>
        /// <returns> Eine Auflistung der berechneten Werte der Schulden</returns>
        public ReinwertSchulden StartSchulden()
        {

            // Builds the debt side in two stages. First it creates one object per debt category
            // from the input. Then it computes five aggregates only from those objects, ending
            // with the sum of estate liabilities. Each aggregate must come after the categories it
            // consumes, and Nachlassverbindlichkeiten must come last because it reads four
            // aggregates plus GueterZugewinnausgleich, Pflichtteil and Erbfallkosten.
            var parameterReinwertSchulden = new ReinwertSchulden();

            // The Grund, NiNoAnt and NoAnt debts each split into Inl, Euewr and Ausl parts. Each
            // part carries NiBeg and Beg figures that feed both
            // BerechnungNiBegSchuldenMitZuordnung and
            // BerechnungBeschraenktAbziehbareUnmittelbarZugeordneteSchulden below.
            parameterReinwertSchulden.SchuldGrund =
                BerechneSchuldGrund(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldNiNoAnt =
                BerechneSchuldNiNoAnt(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldNoAnt = BerechneSchuldNoAnt(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldAndBeweglKoerperlGgst =
                BerechneSchuldAndBeweglKoerperlGgst(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldAndGgst1312 =
                BerechneSchuldAndGgst1312(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldSonstige = BerechneSchuldSonstige(ReinwertGegenstaende);
            parameterReinwertSchulden.Lasten = BerechneLasten(ReinwertGegenstaende);
            parameterReinwertSchulden.Auflagen = BerechneAuflagen(ReinwertGegenstaende);
            parameterReinwertSchulden.Pflichtteil =
                BerechnePflichtteil(ReinwertGegenstaende);
            // Uses the instance's ResultGueterZugewinn and ZugewinnInput, which Start sets before
            // calling here. When StartSchulden is called on its own, ResultGueterZugewinn holds
            // whatever was last assigned to it, because the property has a public setter. A null
            // ZugewinnInput reaches Guard.ArgumentNotNull in the called method.
            parameterReinwertSchulden.GueterZugewinnausgleich =
                BerechneReinwertGueterZugewinnausgleich(ReinwertGegenstaende,
                    ResultGueterZugewinn, ZugewinnInput);
            // Sachvermaecht sums the Vm values of all asset inputs, and SchuldSachvermaecht sums
            // the Vm values of all debt inputs. Both enter the liabilities only through
            // BerechnungVermaechtnisse, as their difference.
            parameterReinwertSchulden.Sachvermaecht =
                BerechneSachvermaecht(ReinwertGegenstaende);
            parameterReinwertSchulden.SchuldSachvermaecht = BerechneSchuldSachvermaecht(ReinwertGegenstaende);
            parameterReinwertSchulden.AndVermaecht = BerechneAndVermaecht(ReinwertGegenstaende);
            // The funeral-cost object already has the 10300 floor applied. Its
            // AnsetzbareErbfallkostenSw therefore adds at least 10300 to the liabilities, even
            // when no costs were entered at all.
            parameterReinwertSchulden.Erbfallkosten = BerechneErbfallkosten(ReinwertGegenstaende);
            // Unrestricted debts with direct assignment combine the NiBeg parts of Grund, NiNoAnt
            // and NoAnt with the whole debts on other movable items and on AndGgst1312 items.
            parameterReinwertSchulden.UnbeschraenktAbziehbareSchuldenUndLasten =
                BerechnungNiBegSchuldenMitZuordnung(parameterReinwertSchulden.SchuldGrund,
                    parameterReinwertSchulden.SchuldNiNoAnt, parameterReinwertSchulden.SchuldNoAnt,
                    parameterReinwertSchulden.SchuldAndBeweglKoerperlGgst, parameterReinwertSchulden.SchuldAndGgst1312);
            // Restricted debts come only from the Grund, NiNoAnt and NoAnt objects. These are the
            // same objects used above, but this step reads their Beg fields instead of their NiBeg
            // fields.
            parameterReinwertSchulden.BeschraenktAbziehbareUnmittelbarZugeordneteSchulden =
                BerechnungBeschraenktAbziehbareUnmittelbarZugeordneteSchulden(parameterReinwertSchulden.SchuldGrund,
                    parameterReinwertSchulden.SchuldNiNoAnt, parameterReinwertSchulden.SchuldNoAnt);
            parameterReinwertSchulden.UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten =
                BerechnungUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten(parameterReinwertSchulden.SchuldSonstige,
                    parameterReinwertSchulden.Lasten, parameterReinwertSchulden.Auflagen);
            // The legacy total is passed the three objects created above. The debt attached to
            // specific legacies is subtracted inside BerechnungVermaechtnisse, not here.
            parameterReinwertSchulden.Vermaechtnisse =
                BerechnungVermaechtnisse(parameterReinwertSchulden.Sachvermaecht, parameterReinwertSchulden.SchuldSachvermaecht,
                    parameterReinwertSchulden.AndVermaecht);
            // All seven blocks are added together. The Pflichtteil used here is the recorded
            // object from BerechnePflichtteil, not the one Start stores in p.Pflichtteil, although
            // both hold the same amount.
            parameterReinwertSchulden.Nachlassverbindlichkeiten =
                BerechnungNachlassverbindlichkeiten(parameterReinwertSchulden.UnbeschraenktAbziehbareSchuldenUndLasten,
                    parameterReinwertSchulden.UnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten, parameterReinwertSchulden.GueterZugewinnausgleich,
                    parameterReinwertSchulden.Pflichtteil, parameterReinwertSchulden.Vermaechtnisse,
                    parameterReinwertSchulden.BeschraenktAbziehbareUnmittelbarZugeordneteSchulden, parameterReinwertSchulden.Erbfallkosten);

            return parameterReinwertSchulden;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten btrieblicher Grundbesitz 13d"
        /// und Reinwertgegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitz 13a", "btriebliches Vermögen ohne Anteile von Personengesellschaften"
        /// und "nichtbetriebliches Vermögen ohne Anteile von Personengesellschaften" nach Zuordnung
        /// </summary>
        /// <param name="schuldGrund">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten btrieblicher Grundbesitzes 13d"
        /// und Reinwertgegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a"</param>
        /// <param name="schuldNiNoAnt">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "btriebliches Vermögen ohne Anteile von Personengesellschaften"</param>
        /// <param name="schuldNoAnt">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "nichtbetriebliches Vermögen ohne Anteile von Personengesellschaften"</param>
        /// <param name="schuldAndBeweglKoerperlGgst">Auflistung der Verbindlichkeiten "and. bewegl. körperl. Ggst.</param>
        /// <param name="schuldAndGgst1312">Auflistung der Verbindlichkeiten "andere Gegenstände 13 I Nr. 2"</param>
        /// <returns>Eine Auflistung des Ergebnisses des NiBeg Schulden Reinwertes</returns>
        public ReinwertUnbeschraenktAbziehbareSchuldenUndLasten BerechnungNiBegSchuldenMitZuordnung(ReinwertSchuldGrund schuldGrund, ReinwertSchuldNiNoAnt schuldNiNoAnt, ReinwertSchuldNoAnt schuldNoAnt, ReinwertSchuldAndBeweglKoerperlGgst schuldAndBeweglKoerperlGgst, ReinwertSchuldAndGgst1312 schuldAndGgst1312)
        {
            // Each of the five category objects passes through Guard.ArgumentNotNull before any
            // nested member is read.
            Guard.ArgumentNotNull(schuldGrund, "schuldGrund");
            Guard.ArgumentNotNull(schuldNiNoAnt, "schuldNiNoAnt");
            Guard.ArgumentNotNull(schuldNoAnt, "schuldNoAnt");
            Guard.ArgumentNotNull(schuldAndBeweglKoerperlGgst, "schuldAndBeweglKoerperlGgst");
            Guard.ArgumentNotNull(schuldAndGgst1312, "schuldAndGgst1312");

            // Sums the NiBeg debts across regions. For Inl and Euewr Grund it uses the Summe
            // values, which add the Vm part back. For NiNoAnt and NoAnt it uses the SchuldNiBeg
            // values, which already contain their Vm part. For Ausl, other movable items and
            // AndGgst1312 it takes the whole AbzueglichVzgdSat debt. Example: Grund Summe 50000 +
            // NiNoAnt 12000 + Ausl Grund 5000, everything else 0, gives 67000.
            var parameterNBSmZ = new ReinwertUnbeschraenktAbziehbareSchuldenUndLasten
            {
                GesamtwertNiBegSchuldMitZuordnungSw =
                        schuldGrund.WerteSchuldInlGrund.SummeSchuldNiBegInlGrundSw +
                        schuldGrund.WerteSchuldEuewrGrund.SummeSchuldNiBegEuewrGrundSw +
                        schuldGrund.WerteSchuldAuslGrund.SchuldNiBegAuslGrundOhneVzgdSatSw +
                        schuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldNiBegInlNiNoAntSw +
                        schuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntSw +
                        schuldNiNoAnt.WerteSchuldAuslNiNoAnt.SchuldNiBegAuslNiNoAntOhneVzgdSatSw +
                        schuldNoAnt.WerteSchuldInlNoAnt.SchuldNiBegInlNoAntSw +
                        schuldNoAnt.WerteSchuldEuewrNoAnt.SchuldNiBegEuewrNoAntSw +
                        schuldNoAnt.WerteSchuldAuslNoAnt.SchuldNiBegAuslNoAntOhneVzgdSatSw +
                        schuldAndBeweglKoerperlGgst.SchuldAndBeweglKoerperlGgstOhneVzgdSatSw + 
                        schuldAndGgst1312.SchuldAndGgst1312OhneVzgdSatSw,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertGesamtwertNiBegSchuldMitZuordnungToHash(parameterNBSmZ);

            // The returned object is also stored in
            // ReinwertSchulden.UnbeschraenktAbziehbareSchuldenUndLasten. From there it becomes the
            // first term of the estate liabilities.
            return parameterNBSmZ;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Gegenstand "Verbindlichkeiten btrieblicher Grundbesitzes 13d"
        /// und Reinwertgegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a", "btriebliches Vermögen ohne Anteile von Personengesellschaften 13a möglich"
        /// und "nichtbetriebliches Vermögen ohne Anteile von Personengesellschaften 13a möglich" nach Zuordnung
        /// </summary>
        /// <param name="schuldGrund">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten btrieblicher Grundbesitzes 13d"
        /// und Reinwertgegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a"</param>
        /// <param name="schuldNiNoAnt">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "btriebliches Vermögen ohne Anteile von Personengesellschaften 13a möglich"</param>
        /// <param name="schuldNoAnt">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "nichtbetriebliches Vermögen ohne Anteile von Personengesellschaften 13a möglich"</param>
        /// <returns>Eine Auflistung des Ergebnisses des Beg Schulden Reinwertes</returns>
        public ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden BerechnungBeschraenktAbziehbareUnmittelbarZugeordneteSchulden(
            ReinwertSchuldGrund schuldGrund,
            ReinwertSchuldNiNoAnt schuldNiNoAnt, ReinwertSchuldNoAnt schuldNoAnt)
        {
            // All three category objects are checked before their nested Werte objects are read.
            Guard.ArgumentNotNull(schuldGrund, "schuldGrund");
            Guard.ArgumentNotNull(schuldNiNoAnt, "schuldNiNoAnt");
            Guard.ArgumentNotNull(schuldNoAnt, "schuldNoAnt");

            // GesamtwertBeg always equals GesamtwertBeg13d plus GesamtwertBeg13a. The 13d figure
            // is the SchuldBeg Grund totals, which the Grund debt helpers form from both their 13a
            // and 13d shares. The 13a figure is the four 13a debts of NiNoAnt and NoAnt. Example:
            // Grund Beg 50000 and NiNoAnt 13a 8000 give 58000. Ausl debts have no Beg share and do
            // not appear.
            var parameterBSmZ = new ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden
            {
                GesamtwertBegSchuldMitZuordnungSw = schuldGrund.WerteSchuldInlGrund.SchuldBegInlGrundSw +
                    schuldGrund.WerteSchuldEuewrGrund.SchuldBegEuewrGrundSw +
                    schuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw +
                    schuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw +
                    schuldNoAnt.WerteSchuldInlNoAnt.SchuldBeg13aInlNoAntOhneVzgdSatVmSw +
                    schuldNoAnt.WerteSchuldEuewrNoAnt.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw,
                GesamtwertBeg13dSchuldMitZuordnungSw = schuldGrund.WerteSchuldInlGrund.SchuldBegInlGrundSw + schuldGrund.WerteSchuldEuewrGrund.SchuldBegEuewrGrundSw, 
                GesamtwertBeg13aSchuldMitZuordnungSw =
                    schuldNiNoAnt.WerteSchuldInlNiNoAnt.SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw +
                    schuldNiNoAnt.WerteSchuldEuewrNiNoAnt.SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw +
                    schuldNoAnt.WerteSchuldInlNoAnt.SchuldBeg13aInlNoAntOhneVzgdSatVmSw + 
                    schuldNoAnt.WerteSchuldEuewrNoAnt.SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertGesamtwertBegSchuldMitZuordnungToHash(parameterBSmZ);

            return parameterBSmZ;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Sonstige Schulden", "Lasten", "Gesamtauflagen"
        /// </summary>
        /// <param name="schuldSonstige">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "Sonstige Schulden"</param>
        /// <param name="lasten">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "Lasten"</param>
        /// <param name="auflagen">Eine Auflistung der Verbindlichkeiten des Reinwertes Gegenstand "Gesamtauflagen"</param>
        /// <returns>Eine Auflistung des Ergebnisses des NiBeg Schulden ohne Zuordnung Reinwertes</returns>
        public ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten BerechnungUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten(ReinwertSchuldSonstige schuldSonstige, ReinwertLasten lasten, ReinwertAuflagen auflagen)
        {
            // The three debt objects are guarded before their amounts are added.
            Guard.ArgumentNotNull(schuldSonstige, "schuldSonstige");
            Guard.ArgumentNotNull(lasten, "lasten");
            Guard.ArgumentNotNull(auflagen, "auflagen");

            // Adds the other debts and burdens, each taken with AbzueglichVzgdSat, to the total of
            // requirements. Auflagen was already turned from null into 0 in BerechneAuflagen.
            // Example: 2000 + 3000 + 500 = 5500.
            var parameterNBSoZ = new ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten
            {
                GesamtwertNiBegSchuldOhneZuordnungSw = schuldSonstige.SchuldSonstigeOhneVzgdSatSw + lasten.LastenOhneVzgdSatSw + auflagen.AuflagenGesamtSw,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertGesamtwertNiBegSchuldOhneZuordnungToHash(parameterNBSoZ);

            return parameterNBSoZ;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes "Gesamtwert Sachvermächtnis", "Schuldenvermächtnisse", "And. Vermächtnisse"
        /// </summary>
        /// <param name="sachvermaechtnis">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "Gesamtwert Sachvermächtnis"</param>
        /// <param name="schuldSachvermaecht">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "Verbindlichkeiten"</param>
        /// <param name="andVermaechtnisse">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "And. Vermächtnisse"</param>
        /// <returns>Eine Auflistung des Ergebnisses des Vermächtnisse Reinwertes</returns>
        public ReinwertVermaechtnisse BerechnungVermaechtnisse(ReinwertSachvermaecht sachvermaechtnis, ReinwertSchuldSachvermaecht schuldSachvermaecht, ReinwertAndVermaecht andVermaechtnisse)
        {
            // All three legacy objects are guarded before the subtraction below reads them.
            Guard.ArgumentNotNull(sachvermaechtnis, "sachvermaechtnis");
            Guard.ArgumentNotNull(schuldSachvermaecht, "schuldSachvermaecht");
            Guard.ArgumentNotNull(andVermaechtnisse, "andVermaechtnisse");

            // Specific legacies count net of the debts attached to them, and other legacies are
            // added in full. Example: 50000 - 20000 + 5000 = 35000. If the attached debts exceed
            // the specific legacies, the result falls below the other legacies and can become
            // negative, which then lowers the estate liabilities.
            var parameterVM = new ReinwertVermaechtnisse
            {
                VermaechtGesamtSw = sachvermaechtnis.SachvermaechtGesamtSw - schuldSachvermaecht.SchuldSachvermaechtGesamtSw + andVermaechtnisse.AndVermaechtGesamtSw,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertVermaechtGesamtToHash(parameterVM);

            return parameterVM;
        }

        /// <summary>
        /// Addiert die Zwischenergebnisse der Verbindlichkeiten des Reinwertes "Summe NiBeg Schulden mit Zuordnung", "Summe NiBeg Schulden ohne Zuordnung", "Pflichtteil", "Güterrechtlicher Zugewinnausgleich","Summe Vermächtnisse", "Summe Schulden mit Zuordnung", "Erfasste Erbfallkosten"
        /// </summary>
        /// <param name="unbeschraenktAbziehbareSchuldenUndLasten">Eine Auflistung des Ergebnisses des NiBeg Schulden Reinwertes</param>
        /// <param name="unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten">Eine Auflistung des Ergebnisses des NiBeg Schulden ohne Zuordnung Reinwertes</param>
        /// <param name="gueterZugewinnausgleich">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "Güterrechtlicher Zugewinnausgleich"</param>
        /// <param name="pflichtteil">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "Pflichtteil"</param>
        /// <param name="vermaechtnisse">Eine Auflistung des Ergebnisses des Vermächtnisse Reinwertes</param>
        /// <param name="beschraenktAbziehbareUnmittelbarZugeordneteSchulden">Eine Auflistung des Ergebnisses des Beg Schulden Reinwertes</param>
        /// <param name="erbfallkosten">Eine Auflistung der Grunddaten des Reinwertes Gegenstand "Erfasste Erbfallkosten"</param>
        /// <returns>Eine Auflistung des Ergebnisses des NVO abzgl. BVO Reinwertes</returns>
        public ReinwertNachlassverbindlichkeiten BerechnungNachlassverbindlichkeiten(ReinwertUnbeschraenktAbziehbareSchuldenUndLasten unbeschraenktAbziehbareSchuldenUndLasten, ReinwertUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten, ReinwertGueterZugewinnausgleich gueterZugewinnausgleich, ReinwertPflichtteil pflichtteil, ReinwertVermaechtnisse vermaechtnisse, ReinwertBeschraenktAbziehbareUnmittelbarZugeordneteSchulden beschraenktAbziehbareUnmittelbarZugeordneteSchulden, ReinwertErbfallkosten erbfallkosten)
        {
            // Each of the seven aggregate objects is guarded before the sum reads it.
            Guard.ArgumentNotNull(unbeschraenktAbziehbareSchuldenUndLasten, "unbeschraenktAbziehbareSchuldenUndLasten");
            Guard.ArgumentNotNull(unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten, "unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten");
            Guard.ArgumentNotNull(gueterZugewinnausgleich, "gueterZugewinnausgleich");
            Guard.ArgumentNotNull(pflichtteil, "pflichtteil");
            Guard.ArgumentNotNull(vermaechtnisse, "vermaechtnisse");
            Guard.ArgumentNotNull(beschraenktAbziehbareUnmittelbarZugeordneteSchulden, "beschraenktAbziehbareUnmittelbarZugeordneteSchulden");
            Guard.ArgumentNotNull(erbfallkosten, "erbfallkosten");
            // Adds the seven blocks with no cap and no sign check. Example: 67000 + 5500 +
            // compulsory share 10000 + marital gain 0 + legacies 35000 + restricted debts 58000 +
            // funeral costs 10300 = 185800.
            var parameterNV = new ReinwertNachlassverbindlichkeiten
            {
                SummeNachlassverbindlichkeitenSw = unbeschraenktAbziehbareSchuldenUndLasten.GesamtwertNiBegSchuldMitZuordnungSw +
                        unbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten.GesamtwertNiBegSchuldOhneZuordnungSw + pflichtteil.PflichtteilGesamtSw +
                        gueterZugewinnausgleich.GueterrechtlicherZugewinnausgleich + vermaechtnisse.VermaechtGesamtSw +
                        beschraenktAbziehbareUnmittelbarZugeordneteSchulden.GesamtwertBegSchuldMitZuordnungSw + erbfallkosten.AnsetzbareErbfallkostenSw,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertNVToHash(parameterNV);
            // The returned liabilities object is stored in
            // ReinwertSchulden.Nachlassverbindlichkeiten.
            // BerechneNachErbquoteZuVerteilenderReinwert later subtracts its sum from the asset
            // total.
            return parameterNV;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL LuF-Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des INL LuF-Vermoegen</returns>
        private ReinwertLuf BerechneLufVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Combines the Inl, Euewr and Ausl results into one object. This method has no Guard
            // of its own; each helper it calls checks the input itself.
            return new ReinwertLuf
            {
                WerteInlLuf = BerechneInlLufVermoegen(reinwertGegenstaende),
                WerteEuewrLuf = BerechneEuewrLufVermoegen(reinwertGegenstaende),
                WerteAuslLuf = BerechneAuslLufVermoegen(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL LuF-Vermoegen" nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des INL LuF-Vermoegen</returns>
        public ReinwertInlLuf BerechneInlLufVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Rejects a missing input before any of its nested value properties are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The plain Luf value uses AbzueglichVzgdSat. Every VerwaltVerm band (Bis20,
            // Gr20BisKleiner90, Ab90) and every Vorwegabschlag band uses AbzueglichVzgdSatVm.
            var inlLuf = new ReinwertInlLuf
            {
                InlLufOhneVzgdSatSw = reinwertGegenstaende.InlLufSw.AbzueglichVzgdSat,
                InlLufVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.InlLufVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.InlLufVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                InlLufVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.InlLufVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
                InlLufVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.InlLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                InlLufVorwegabschlagGr20BisKleiner90OhneVzgdSatVm = reinwertGegenstaende.InlLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
            };
            // Beg13A is the sum of the two lower VerwaltVerm bands only; the Ab90 band is kept
            // separately and never enters it. Example: Bis20 40000 + Gr20BisKleiner90 60000 =
            // 100000, whatever Ab90 holds. This line must come after the initializer because it
            // reads the properties the initializer set.
            inlLuf.Beg13AInlLufSw = inlLuf.InlLufVerwaltVermBis20OhneVzgdSatVmSw + inlLuf.InlLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            // The NiBeg parts for 13a-capable Luf without the 13a mark, the Wohnteil value and the
            // two NiBeg VerwaltVerm bands are copied with AbzueglichVzgdSatVm. None of them is
            // added into Beg13A.
            inlLuf.NiBegFaehiges13aInlLufKeinHaken13aOhneVzgdSatVmSw = reinwertGegenstaende.NiBegFaehiges13aInlLufKeinHaken13aSw.AbzueglichVzgdSatVm;
            inlLuf.WohnteilLufOhneVzgdSatSw = reinwertGegenstaende.WohnteilLufSw.AbzueglichVzgdSatVm;
            inlLuf.NiBeg13aInlLufVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aInlLufVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            inlLuf.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aInlLufVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            inlLuf.InlLufVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.InlLufVerwaltVermAb90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertInlLufToHash(inlLuf);

            return inlLuf;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "EU/EWR LuF-Vermoegen" nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des EU/EWR LuF-Vermoegen</returns>
        public ReinwertEuewrLuf BerechneEuewrLufVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr Luf properties are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Follows the same pattern as the Inl variant. The plain value uses AbzueglichVzgdSat,
            // and all bands use AbzueglichVzgdSatVm.
            var euewrLuf = new ReinwertEuewrLuf
            {
                EuewrLufOhneVzgdSatSw = reinwertGegenstaende.EuewrLufSw.AbzueglichVzgdSat,
                EuewrLufVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                EuewrLufVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
            };
            // Beg13A for Euewr is again only Bis20 plus Gr20BisKleiner90. Example: 10000 + 15000 =
            // 25000. This figure feeds Beg13AVermSw in BerechneGesamtwertDesVermoegens.
            euewrLuf.Beg13AEuewrLufSw = euewrLuf.EuewrLufVerwaltVermBis20OhneVzgdSatVmSw + euewrLuf.EuewrLufVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            euewrLuf.EuewrLufVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVorwegabschlagBis20Sw.AbzueglichVzgdSatVm;
            euewrLuf.EuewrLufVorwegabschlagGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            euewrLuf.NiBegFaehiges13aEuewrLufKeinHaken13aOhneVzgdSatVmSw = reinwertGegenstaende.NiBegFaehiges13aEuewrLufKeinHaken13aSw.AbzueglichVzgdSatVm;
            euewrLuf.NiBeg13aEuewrLufVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aEuewrLufVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            euewrLuf.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw =
                reinwertGegenstaende.NiBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            euewrLuf.EuewrLufVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrLufVerwaltVermAb90Sw.AbzueglichVzgdSatVm;
            // The BegDBA share exists only for Euewr and Ausl. It is recorded with the other
            // values but is not part of Beg13A.
            euewrLuf.BegDBAEuewrLufOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAEuewrLufSw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertEuewrLufToHash(euewrLuf);

            return euewrLuf;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "AUSL LuF-Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des AUSL LuF-Vermoegen</returns>
        public ReinwertAuslLuf BerechneAuslLufVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl Luf values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Ausl items keep both the AbzueglichVzgdSat and the AbzueglichVzgdSatVm variant of
            // the value and of its BegDBA share. No Beg13A figure is formed for them, so Ausl Luf
            // never reaches Beg13AVermSw.
            var auslLuf = new ReinwertAuslLuf
            {
                AuslLufOhneVzgdSatSw = reinwertGegenstaende.AuslLufSw.AbzueglichVzgdSat,
                AuslLufOhneVzgdSatVmSw = reinwertGegenstaende.AuslLufSw.AbzueglichVzgdSatVm,
                BegDBAAuslLufOhneVzgdSatSw = reinwertGegenstaende.BegDBAAuslLufSw.AbzueglichVzgdSat,
                BegDBAAuslLufOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAAuslLufSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuslLufToHash(auslLuf);

            return auslLuf;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Grundvermoegen", "INL Grundvermoegen / 100qm"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL Grundvermoegen"</returns>
        private ReinwertGrund BerechneGrundVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Combines the Inl, Euewr and Ausl Grund results. The called helpers do their own null
            // checks.
            return new ReinwertGrund
            {
                WerteInlGrund = BerechneInlGrundvermoegen(reinwertGegenstaende),
                WerteEuewrGrund = BerechneEuewrGrundvermoegen(reinwertGegenstaende),
                WerteAuslGrund = BerechneAuslGrundvermoegen(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Grundvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL Grundvermögen"</returns>
        public ReinwertInlGrund BerechneInlGrundvermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the parameter before any of its values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The plain value uses AbzueglichVzgdSat. The 13a share is kept in both variants, and
            // the 13d share is kept only with AbzueglichVzgdSatVm.
            var inlGrund = new ReinwertInlGrund
            {
                InlGrundOhneVzgdSatSw = reinwertGegenstaende.InlGrundSw.AbzueglichVzgdSat,
                Beg13AInlGrundOhneVzgdSatSw = reinwertGegenstaende.Beg13aInlGrundSw.AbzueglichVzgdSat,
                Beg13AInlGrundOhneVzgdSatVmSw = reinwertGegenstaende.Beg13aInlGrundSw.AbzueglichVzgdSatVm,
                Beg13DInlGrundOhneVzgdSatVmSw = reinwertGegenstaende.Beg13dInlGrundSw.AbzueglichVzgdSatVm,
            };
            // The NiBeg share is the plain value minus the 13a share taken with
            // AbzueglichVzgdSatVm. Example: 500000 - 200000 = 300000. The 13d share is not
            // subtracted here.
            inlGrund.NiBeg13aInlGrundOhneVzgdSatVmSw = inlGrund.InlGrundOhneVzgdSatSw - inlGrund.Beg13AInlGrundOhneVzgdSatVmSw;
            // These two lines read InlGrund100Sw from the parameter, like the values above.
            inlGrund.InlGrund100SwOhneVzgdSatSw = reinwertGegenstaende.InlGrund100Sw.AbzueglichVzgdSat;
            inlGrund.InlGrund100OhneVzgdSatVmSw = reinwertGegenstaende.InlGrund100Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertInlGrundToHash(inlGrund);

            return inlGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "EU/EWR Grundvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "EU/EWR Grundvermögen"</returns>
        public ReinwertEuewrGrund BerechneEuewrGrundvermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr Grund values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Unlike Inl Grund, the 13d share is kept in both the AbzueglichVzgdSat and the
            // AbzueglichVzgdSatVm variant.
            var euewrGrund = new ReinwertEuewrGrund
            {
                EuewrGrundOhneVzgdSatSw = reinwertGegenstaende.EuewrGrundSw.AbzueglichVzgdSat,
                Beg13AEuewrGrundOhneVzgdSatSw = reinwertGegenstaende.Beg13aEuewrGrundSw.AbzueglichVzgdSat,
                Beg13AEuewrGrundOhneVzgdSatVmSw = reinwertGegenstaende.Beg13aEuewrGrundSw.AbzueglichVzgdSatVm,
                Beg13DEuewrGrundOhneVzgdSatSw = reinwertGegenstaende.Beg13dEuewrGrundSw.AbzueglichVzgdSat,
                Beg13DEuewrGrundOhneVzgdSatVmSw = reinwertGegenstaende.Beg13dEuewrGrundSw.AbzueglichVzgdSatVm
            };
            // The NiBeg share is formed the same way as for Inl. Example: 120000 - 70000 = 50000.
            // The 13d share again stays out of the subtraction.
            euewrGrund.NiBeg13aEuewrGrundOhneVzgdSatVmSw = euewrGrund.EuewrGrundOhneVzgdSatSw - euewrGrund.Beg13AEuewrGrundOhneVzgdSatVmSw;
            // BegDBA for Euewr Grund is recorded but is used in none of the asset totals.
            euewrGrund.BegDBAEuewrGrundOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAEuewrGrundSw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertEuewrGrundToHash(euewrGrund);

            return euewrGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "AUSL Grundvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "AUSL Grundvermögen"</returns>
        public ReinwertAuslGrund BerechneAuslGrundvermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl Grund values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Ausl Grund, like Ausl Luf, keeps both variants of its value and of its BegDBA share.
            // It enters only GesamtwertVermSw, through AuslGrundOhneVzgdSatSw.
            var auslGrund = new ReinwertAuslGrund
            {
                AuslGrundOhneVzgdSatSw = reinwertGegenstaende.AuslGrundSw.AbzueglichVzgdSat,
                AuslGrundOhneVzgdSatVmSw = reinwertGegenstaende.AuslGrundSw.AbzueglichVzgdSatVm,
                BegDBAAuslGrundOhneVzgdSatSw = reinwertGegenstaende.BegDBAAuslGrundSw.AbzueglichVzgdSat,
                BegDBAAuslGrundOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAAuslGrundSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuslGrundToHash(auslGrund);

            return auslGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Betriebsvermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Betriebsvermoegen</returns>
        private ReinwertBetrieb BerechneBetriebsvermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Combines the Inl, Euewr and Ausl Betrieb results. The called helpers do their own
            // null checks.
            return new ReinwertBetrieb
            {
                WerteInlBetrieb = BerechneInlBetrieb(reinwertGegenstaende),
                WerteEuewrBetrieb = BerechneEuewrBetrieb(reinwertGegenstaende),
                WerteAuslBetrieb = BerechneAuslBetrieb(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Betriebsvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL Betriebsvermögen"</returns>
        public ReinwertInlBetrieb BerechneInlBetrieb(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl Betrieb values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // AbfindBetrieb comes from AbfindungBetriebSw with AbzueglichVzgdSat.
            // BerechneGesamtwertDesVermoegens adds it to the asset total separately, next to
            // InlBetrieb.
            var inlBetrieb = new ReinwertInlBetrieb
            {
                InlBetriebOhneVzgdSatSw = reinwertGegenstaende.InlBetriebSw.AbzueglichVzgdSat,
                AbfindBetriebOhneVzgdSatSw = reinwertGegenstaende.AbfindungBetriebSw.AbzueglichVzgdSat,
                InlBetriebVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.InlBetriebVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.InlBetriebVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
            };
            inlBetrieb.InlBetriebVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.InlBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm;
            inlBetrieb.InlBetriebVorwegabschlagGr20BisKleiner90OhneVzgdSatVm = reinwertGegenstaende.InlBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            // The NiBeg-capable and NiBeg VerwaltVerm parts are kept for recording. They do not
            // take part in the Beg13A sum.
            inlBetrieb.NiBegFaehiges13aInlBetriebsVermKeinHaken13a = reinwertGegenstaende.NiBegFaehiges13aInlBetriebKeinHaken13aSw.AbzueglichVzgdSatVm;
            inlBetrieb.NiBeg13aInlBetriebVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aInlBetriebVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            inlBetrieb.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            // Beg13A is the sum of the two lower VerwaltVerm bands, set after the initializer
            // because it reads them. Example: 80000 + 20000 = 100000. Ab90 stays separate.
            inlBetrieb.Beg13AInlBetriebOhneVzgdSatVmSw = inlBetrieb.InlBetriebVerwaltVermBis20OhneVzgdSatVmSw + inlBetrieb.InlBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            inlBetrieb.InlBetriebVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.InlBetriebVerwaltVermAb90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertInlBetriebToHash(inlBetrieb);

            return inlBetrieb;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "EU/EWR Betriebsvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL/EU/EWR Betriebsvermögen"</returns>
        public ReinwertEuewrBetrieb BerechneEuewrBetrieb(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr Betrieb values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var euewrBetrieb = new ReinwertEuewrBetrieb
            {
                EuewrBetriebOhneVzgdSatSw = reinwertGegenstaende.EuewrBetriebSw.AbzueglichVzgdSat,
                EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.EuewrBetriebVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrBetriebVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
            };
            // Beg13A for Euewr Betrieb is formed the same way, from Bis20 plus Gr20BisKleiner90
            // only. Example: 30000 + 5000 = 35000.
            euewrBetrieb.Beg13AEuewrBetriebOhneVzgdSatVmSw = euewrBetrieb.EuewrBetriebVerwaltVermBis20OhneVzgdSatVmSw + euewrBetrieb.EuewrBetriebVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            euewrBetrieb.EuewrBetriebVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.EuewrBetriebVorwegabschlagBis20Sw.AbzueglichVzgdSatVm;
            euewrBetrieb.EuewrBetriebVorwegabschlagGr20BisKleiner90OhneVzgdSatVm = reinwertGegenstaende.EuewrBetriebVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            euewrBetrieb.EuewrBetriebVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrBetriebVerwaltVermAb90Sw.AbzueglichVzgdSatVm;
            euewrBetrieb.NiBegFaehiges13aEuewrBetriebsVermKeinHaken13a = reinwertGegenstaende.NiBegFaehiges13aEuewrBetriebKeinHaken13aSw.AbzueglichVzgdSatVm;
            euewrBetrieb.NiBeg13aEuewrBetriebVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aEuewrBetriebVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            euewrBetrieb.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;
            // The Euewr BegDBA share is kept next to the other values and is not part of Beg13A.
            euewrBetrieb.BegDBAEuewrBetriebOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAEuewrBetriebSw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertEuewrBetriebToHash(euewrBetrieb);

            return euewrBetrieb;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "AUSL Betriebsvermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "AUSL Betriebsvermögen"</returns>
        public ReinwertAuslBetrieb BerechneAuslBetrieb(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl Betrieb values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The Ausl Betrieb value and its BegDBA share are kept in both variants. Only
            // AuslBetriebOhneVzgdSatSw enters GesamtwertVermSw.
            var auslBetrieb = new ReinwertAuslBetrieb
            {
                AuslBetriebOhneVzgdSatSw = reinwertGegenstaende.AuslBetriebSw.AbzueglichVzgdSat,
                AuslBetriebOhneVzgdSatVmSw = reinwertGegenstaende.AuslBetriebSw.AbzueglichVzgdSatVm,
                BegDBAAuslBetriebOhneVzgdSatSw = reinwertGegenstaende.BegDBAAuslBetriebSw.AbzueglichVzgdSat,
                BegDBAAuslBetriebOhneVzgdSatVmSw = reinwertGegenstaende.BegDBAAuslBetriebSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuslBetriebToHash(auslBetrieb);

            return auslBetrieb;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Nettovermoegen i.S.d. §13a ESTG ohne Anteile von Personengesellschaften"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "NiNoAnt Vermoegen"</returns>
        private ReinwertNiNoAnt BerechneNiNoAntVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Combines the Inl, Euewr and Ausl NiNoAnt results. The called helpers do their own
            // null checks.
            return new ReinwertNiNoAnt
            {
                WerteInlNiNoAnt = BerechneInlNiNoAnt(reinwertGegenstaende),
                WerteEuewrNiNoAnt = BerechneEuewrNiNoAnt(reinwertGegenstaende),
                WerteAuslNiNoAnt = BerechneAuslNiNoAnt(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL Nettovermoegen i.S.d. §13a ESTG ohne Anteile von Personengesellschaften" nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "NiNoAnt Inlandvermoegen"</returns>
        public ReinwertInlNiNoAnt BerechneInlNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl NiNoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Here the Beg13a total is built inside the initializer directly from the input bands,
            // not from properties copied earlier. The sum is the same. Example: 30000 + 20000 =
            // 50000. AbfindNiNoAnt, like AbfindBetrieb, is added to the asset total separately.
            var inlNiNoAnt = new ReinwertInlNiNoAnt
            {
                InlNiNoAntOhneVzgdSatSw = reinwertGegenstaende.InlNiNoAntSw.AbzueglichVzgdSat,
                AbfindNiNoAntOhneVzgdSatSw = reinwertGegenstaende.AbfindungNiNoAntSw.AbzueglichVzgdSat,
                Beg13aInlNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                Beg13aInlNiNoAntOhneVzgdSatVmSw =
                    reinwertGegenstaende.Beg13aInlNiNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm +
                    reinwertGegenstaende.Beg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                InlNiNoAntVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.InlNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm,
                InlNiNoAntVorwegabschlagGr20BisKleiner90OhneVzgdSatVm = reinwertGegenstaende.InlNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                InlNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.InlNiNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
                NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw = reinwertGegenstaende.NiBegFaehige13aInlNiNoAntBeteiligungKleiner25ProzSw.AbzueglichVzgdSatVm,
                NiBeg13aInlNiNoAntVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aInlNiNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aInlNiNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertInlNiNoAntToHash(inlNiNoAnt);

            return inlNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "EU/EWR Nettovermoeges i.S.d. §13 a ESTG ohne Anteile von Personengesellschaften" nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL/EU/EWR Nettovermögen i.S.d. §13a ESTG ohne Anteile von Personengesellschaften"</returns>
        public ReinwertEuewrNiNoAnt BerechneEuewrNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr NiNoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The plain value uses AbzueglichVzgdSat. The two lower bands and Ab90 use
            // AbzueglichVzgdSatVm.
            var euewrNiNoAnt = new ReinwertEuewrNiNoAnt
            {
                EuewrNiNoAntOhneVzgdSatSw = reinwertGegenstaende.EuewrNiNoAntSw.AbzueglichVzgdSat,
                Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aEuewrNiNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                EuewrNiNoAntVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrNiNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
            };
            // Beg13a is the sum of Bis20 and Gr20BisKleiner90 after the initializer. Example:
            // 12000 + 8000 = 20000. Ab90 stays separate.
            euewrNiNoAnt.Beg13aEuewrNiNoAntOhneVzgdSatVmSw = euewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermBis20OhneVzgdSatVmSw + euewrNiNoAnt.Beg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            euewrNiNoAnt.EuewrNiNoAntVorwegabschlagBis20OhneVzgdSatVmSw = reinwertGegenstaende.EuewrNiNoAntVorwegabschlagBis20Sw.AbzueglichVzgdSatVm;
            euewrNiNoAnt.EuewrNiNoAntVorwegabschlagGr20BisKleiner90OhneVzgdSatVm = reinwertGegenstaende.EuewrNiNoAntVorwegabschlagGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // The Kleiner25Proz part and the two NiBeg VerwaltVerm bands are only copied. They
            // enter no sum in this class.
            euewrNiNoAnt.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw = reinwertGegenstaende.NiBegFaehige13aEuewrNiNoAntBeteiligungKleiner25ProzSw.AbzueglichVzgdSatVm;
            euewrNiNoAnt.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aEuewrNiNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            euewrNiNoAnt.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddBerechneteWerteEuewrNiNoAntToHash(euewrNiNoAnt);

            return euewrNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "AUSL Nettovermoegen i.S.d. §13a ESTG ohne Anteile von Personengesellschaften" nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "AUSL NiNoAnt Nettovermögen"</returns>
        public ReinwertAuslNiNoAnt BerechneAuslNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl NiNoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Ausl NiNoAnt has only the plain value, in two variants. It reaches GesamtwertVermSw
            // but not Beg13AVermSw.
            var auslNiNoAnt = new ReinwertAuslNiNoAnt
            {
                AuslNiNoAntOhneVzgdSatSw = reinwertGegenstaende.AuslNiNoAntSw.AbzueglichVzgdSat,
                AuslNiNoAntOhneVzgdSatVmSw = reinwertGegenstaende.AuslNiNoAntSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuslNiNoAntToHash(auslNiNoAnt);

            return auslNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL NoAnt Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "NoAnt Vermögen"</returns>
        private ReinwertNoAnt BerechneNoAntVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Combines the Inl, Euewr and Ausl NoAnt results. The called helpers do their own null
            // checks.
            return new ReinwertNoAnt
            {
                WerteInlNoAnt = BerechneInlNoAnt(reinwertGegenstaende),
                WerteEuewrNoAnt = BerechneEuewrNoAnt(reinwertGegenstaende),
                WerteAuslNoAnt = BerechneAuslNoAnt(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "INL NoAnt Vermoegen" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "NoAnt Inlandvermoegen"</returns>
        public ReinwertInlNoAnt BerechneInlNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl NoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // As for Inl NiNoAnt, Beg13a is summed in the initializer straight from the two lower
            // input bands. Example: 25000 + 15000 = 40000.
            var inlNoAnt = new ReinwertInlNoAnt
            {
                InlNoAntOhneVzgdSatSw = reinwertGegenstaende.InlNoAntSw.AbzueglichVzgdSat,
                Beg13aInlNoAntVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                Beg13aInlNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                Beg13aInlNoAntOhneVzgdSatVmSw =
                    reinwertGegenstaende.Beg13aInlNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm +
                    reinwertGegenstaende.Beg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                InlNoAntVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.InlNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
                NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw = reinwertGegenstaende.NiBegFaehige13aInlNoAntBeteiligungKleiner25ProzSw.AbzueglichVzgdSatVm,
                NiBeg13aInlNoAntVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aInlNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aInlNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertInlNoAntToHash(inlNoAnt);

            return inlNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "EU/EWR NoAnt Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "INL/EU/EWR NoAnt Vermögen "</returns>
        public ReinwertEuewrNoAnt BerechneEuewrNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr NoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The plain value uses AbzueglichVzgdSat. The bands use AbzueglichVzgdSatVm.
            var euewrNoAnt = new ReinwertEuewrNoAnt
            {
                EuewrNoAntOhneVzgdSatSw = reinwertGegenstaende.EuewrNoAntSw.AbzueglichVzgdSat,
                Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aEuewrNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm,
                Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm,
                EuewrNoAntVerwaltVermAb90OhneVzgdSatVmSw = reinwertGegenstaende.EuewrNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm,
            };
            // Beg13a is computed after the initializer from the two copied lower bands. Example:
            // 6000 + 4000 = 10000.
            euewrNoAnt.Beg13aEuewrNoAntOhneVzgdSatVmSw = euewrNoAnt.Beg13aEuewrNoAntVerwaltVermBis20OhneVzgdSatVmSw + euewrNoAnt.Beg13aEuewrNoAntVerwaltVermGr20BisKleiner90OhneVzgdSatVmSw;
            euewrNoAnt.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw = reinwertGegenstaende.NiBegFaehige13aEuewrNoAntBeteiligungKleiner25ProzSw.AbzueglichVzgdSatVm;
            euewrNoAnt.NiBeg13aEuewrNoAntVerwaltVermBis20Sw = reinwertGegenstaende.NiBeg13aEuewrNoAntVerwaltVermBis20Sw.AbzueglichVzgdSatVm;
            euewrNoAnt.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw = reinwertGegenstaende.NiBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertEuewrNoAntToHash(euewrNoAnt);

            return euewrNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "AUSL NoAnt Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "AUSL NvA Vermögen"</returns>
        public ReinwertAuslNoAnt BerechneAuslNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl NoAnt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Ausl NoAnt keeps the plain value in two variants. Only AuslNoAntOhneVzgdSatSw enters
            // GesamtwertVermSw.
            var auslNoAnt = new ReinwertAuslNoAnt
            {
                AuslNoAntOhneVzgdSatSw = reinwertGegenstaende.AuslNoAntSw.AbzueglichVzgdSat,
                AuslNoAntOhneVzgdSatVmSw = reinwertGegenstaende.AuslNoAntSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuslNoAntToHash(auslNoAnt);

            return auslNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Wertpapi Vermoegen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Wertpapier Vermögen"</returns>
        public ReinwertWertpapi BerechneWertpapiVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the securities values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Inl and Ausl securities are copied separately, each with AbzueglichVzgdSat.
            var wertpapi = new ReinwertWertpapi
            {
                InlWertpapiOhneVzgdSatSw = reinwertGegenstaende.InlWertpapiSw.AbzueglichVzgdSat,
                AuslWertpapiOhneVzgdSatSw = reinwertGegenstaende.AuslWertpapiSw.AbzueglichVzgdSat
            };
            // The combined figure is formed after the initializer, and only this sum enters
            // UebrVermSw. Example: 12000 + 3000 = 15000.
            wertpapi.WertpapiOhneVzgdSatSw = wertpapi.InlWertpapiOhneVzgdSatSw + wertpapi.AuslWertpapiOhneVzgdSatSw;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertWertpapiToHash(wertpapi);

            return wertpapi;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Kapitalforderungen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Kapitalforderungen"</returns>
        public ReinwertKapforder BerechneKapforderVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the capital claims value is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Only the AbzueglichVzgdSat value of capital claims is kept, and it goes directly
            // into UebrVermSw.
            var kapforder = new ReinwertKapforder { KapforderOhneVzgdSatSw = reinwertGegenstaende.KapforderSw.AbzueglichVzgdSat };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertKapforderToHash(kapforder);

            return kapforder;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Hausrat"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Hausrat"</returns>
        public ReinwertHausrat BerechneHausratVermoegen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Hausrat values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Both variants are kept, but only HausratOhneVzgdSatSw is added into UebrVermSw. The
            // Vm variant is recorded only.
            var hausrat = new ReinwertHausrat { HausratOhneVzgdSatSw = reinwertGegenstaende.HausratSw.AbzueglichVzgdSat, HausratOhneVzgdSatVmSw = reinwertGegenstaende.HausratSw.AbzueglichVzgdSatVm };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertHausratToHash(hausrat);

            return hausrat;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "And. beweglicher körperlicher Gegenstand"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "And. beweglicher körperlicher Gegenstand"</returns>
        public ReinwertAndBeweglKoerperlGgst BerechneAndBeweglKoerperlGgst(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the values of other movable items are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Both variants are kept, but only the AbzueglichVzgdSat figure counts toward
            // UebrVermSw.
            var andBeweglKoerperlGgst = new ReinwertAndBeweglKoerperlGgst
            {
                AndBeweglKoerperlGgstOhneVzgdSatSw = reinwertGegenstaende.AndBeweglKoerperlGgstSw.AbzueglichVzgdSat,
                AndBeweglKoerperlGgstOhneVzgdSatVmSw = reinwertGegenstaende.AndBeweglKoerperlGgstSw.AbzueglichVzgdSatVm
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAndBeweglKoerperlGgstToHash(andBeweglKoerperlGgst);

            return andBeweglKoerperlGgst;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Gesamtwert des Vermoegens"
        /// </summary>
        /// <param name="luf">Berechneter Wert für LuF-Vermögen</param>
        /// <param name="grund">Berechneter Wert für Grundvermögen</param>
        /// <param name="betrieb">Berechneter Wert für Betriebsvermögen</param>
        /// <param name="niNoAnt">Berechneter Wert für NettoVermögen i.S.d. §13a ESTG ohne Anteile von Personengesellschaften</param>
        /// <param name="noAnt">Berechneter Wert für Nichtbetriebliches Vermögen ohne Anteile von Personengesellschaften</param>
        /// <param name="wertpapi">Berechneter Wert für Wertpapi Vermögen</param>
        /// <param name="kapforder">Berechneter Wert für Kapitalforderungen</param>
        /// <param name="versicherOhneVzgdSatSw">Wert der Versicherungen</param>
        /// <param name="rentenOhneVzgdSatSw">Wert der Renten</param>
        /// <param name="zahlmitOhneVzgdSatSw">Wert der Zahlungsmittel</param>
        /// <param name="edelmetOhneVzgdSatSw">Berücksichtigung der Edelmetalle</param>
        /// <param name="hausrat">Berechneter Wert für Hausrat</param>
        /// <param name="andBeweglKoerperlGgst">Berechneter Wert für And. beweglicher körperlicher Gegenstand</param>
        /// <param name="andGgst1312OhneVzgdSatSw">Wert der anderen Gegenstände 13 I Nr. 2</param>
        /// <param name="rechteOhneVzgdSatSw">Wert der Rechte</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Reinwert Gegenstandes "Gesamtwert des Vermoegens"</returns>
        public ReinwertGesamtwertVerm BerechneGesamtwertDesVermoegens(ReinwertLuf luf, ReinwertGrund grund, ReinwertBetrieb betrieb, ReinwertNiNoAnt niNoAnt, ReinwertNoAnt noAnt, ReinwertWertpapi wertpapi, ReinwertKapforder kapforder, decimal versicherOhneVzgdSatSw, decimal rentenOhneVzgdSatSw, decimal zahlmitOhneVzgdSatSw, decimal edelmetOhneVzgdSatSw, ReinwertHausrat hausrat, ReinwertAndBeweglKoerperlGgst andBeweglKoerperlGgst, decimal andGgst1312OhneVzgdSatSw, decimal rechteOhneVzgdSatSw)
        {
            // The object parameters are guarded. The six decimal parameters are value types and
            // cannot be null.
            Guard.ArgumentNotNull(luf, "luf");
            Guard.ArgumentNotNull(grund, "grund");
            Guard.ArgumentNotNull(betrieb, "betrieb");
            Guard.ArgumentNotNull(niNoAnt, "niNoAnt");
            Guard.ArgumentNotNull(noAnt, "noAnt");
            Guard.ArgumentNotNull(wertpapi, "wertpapi");
            Guard.ArgumentNotNull(kapforder, "kapforder");
            Guard.ArgumentNotNull(andBeweglKoerperlGgst, "andBeweglKoerperlGgst");
            Guard.ArgumentNotNull(hausrat, "hausrat");

            // Sums the ten remaining asset types, with securities entering as their combined
            // value. Example: securities 15000 + claims 5000 + cash 20000, all others 0, gives
            // 40000.
            var gesamtwertVerm = new ReinwertGesamtwertVerm
            {
                UebrVermSw = wertpapi.WertpapiOhneVzgdSatSw + kapforder.KapforderOhneVzgdSatSw + versicherOhneVzgdSatSw + rentenOhneVzgdSatSw + zahlmitOhneVzgdSatSw + edelmetOhneVzgdSatSw + hausrat.HausratOhneVzgdSatSw + andBeweglKoerperlGgst.AndBeweglKoerperlGgstOhneVzgdSatSw + andGgst1312OhneVzgdSatSw + rechteOhneVzgdSatSw,
            };
            // The total is the plain value of every group across all three regions, plus both
            // Abfind values, plus UebrVermSw. UebrVermSw must therefore be assigned first.
            // BerechneNachErbquoteZuVerteilenderReinwert subtracts the liabilities from this
            // total.
            gesamtwertVerm.GesamtwertVermSw = luf.WerteInlLuf.InlLufOhneVzgdSatSw + luf.WerteEuewrLuf.EuewrLufOhneVzgdSatSw +
                    luf.WerteAuslLuf.AuslLufOhneVzgdSatSw + grund.WerteInlGrund.InlGrundOhneVzgdSatSw + grund.WerteEuewrGrund.EuewrGrundOhneVzgdSatSw +
                    grund.WerteAuslGrund.AuslGrundOhneVzgdSatSw + betrieb.WerteInlBetrieb.InlBetriebOhneVzgdSatSw + betrieb.WerteEuewrBetrieb.EuewrBetriebOhneVzgdSatSw +
                    betrieb.WerteAuslBetrieb.AuslBetriebOhneVzgdSatSw + niNoAnt.WerteInlNiNoAnt.InlNiNoAntOhneVzgdSatSw + niNoAnt.WerteEuewrNiNoAnt.EuewrNiNoAntOhneVzgdSatSw +
                    niNoAnt.WerteAuslNiNoAnt.AuslNiNoAntOhneVzgdSatSw + noAnt.WerteInlNoAnt.InlNoAntOhneVzgdSatSw + noAnt.WerteEuewrNoAnt.EuewrNoAntOhneVzgdSatSw +
                    noAnt.WerteAuslNoAnt.AuslNoAntOhneVzgdSatSw + betrieb.WerteInlBetrieb.AbfindBetriebOhneVzgdSatSw + niNoAnt.WerteInlNiNoAnt.AbfindNiNoAntOhneVzgdSatSw +
                    gesamtwertVerm.UebrVermSw;
            // Beg13A adds only the Inl and Euewr 13a shares of Luf, Grund, Betrieb, NiNoAnt and
            // NoAnt. Ausl items and the ten remaining asset types never count toward it.
            gesamtwertVerm.Beg13AVermSw =
                luf.WerteInlLuf.Beg13AInlLufSw + luf.WerteEuewrLuf.Beg13AEuewrLufSw + grund.WerteInlGrund.Beg13AInlGrundOhneVzgdSatVmSw +
                    grund.WerteEuewrGrund.Beg13AEuewrGrundOhneVzgdSatVmSw + betrieb.WerteInlBetrieb.Beg13AInlBetriebOhneVzgdSatVmSw + betrieb.WerteEuewrBetrieb.Beg13AEuewrBetriebOhneVzgdSatVmSw +
                    niNoAnt.WerteInlNiNoAnt.Beg13aInlNiNoAntOhneVzgdSatVmSw + niNoAnt.WerteEuewrNiNoAnt.Beg13aEuewrNiNoAntOhneVzgdSatVmSw + noAnt.WerteInlNoAnt.Beg13aInlNoAntOhneVzgdSatVmSw + noAnt.WerteEuewrNoAnt.Beg13aEuewrNoAntOhneVzgdSatVmSw;
            // Beg13D comes from Grund alone, as the sum of the Inl and Euewr 13d shares.
            gesamtwertVerm.Beg13DVermSw = grund.WerteInlGrund.Beg13DInlGrundOhneVzgdSatVmSw + grund.WerteEuewrGrund.Beg13DEuewrGrundOhneVzgdSatVmSw;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertGesamtwertVermToHash(gesamtwertVerm);

            return gesamtwertVerm;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a"</returns>
        private ReinwertSchuldGrund BerechneSchuldGrund(ReinwertInput reinwertGegenstaende)
        {
            // Unlike the asset grouping for Grund, this debt grouping checks the input itself
            // before calling the three region helpers.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            return new ReinwertSchuldGrund
            {
                WerteSchuldInlGrund = BerechneSchuldInlGrund(reinwertGegenstaende),
                WerteSchuldEuewrGrund = BerechneSchuldEuewrGrund(reinwertGegenstaende),
                WerteSchuldAuslGrund = BerechneSchuldAuslGrund(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" INL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" INL</returns>
        public ReinwertSchuldInlGrund BerechneSchuldInlGrund(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl Grund debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The whole debt uses AbzueglichVzgdSat, the 13a and 13d shares use
            // AbzueglichVzgdSatVm, and the Vm value is copied as it is.
            var schuldInlGrund = new ReinwertSchuldInlGrund { SchuldBeg13dInlGrundOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13dInlGrundSw.AbzueglichVzgdSatVm, SchuldBeg13aInlGrundOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlGrundSw.AbzueglichVzgdSatVm, SchuldInlGrundOhneVzgdSatSw = reinwertGegenstaende.SchuldInlGrundSw.AbzueglichVzgdSat, SchuldInlGrundVmSw = reinwertGegenstaende.SchuldInlGrundSw.Vm, };

            // Example: a debt of 100000 with a 13a share of 20000, a 13d share of 30000 and Vm
            // 10000 gives NiBeg 40000. The next line adds Vm back, so Summe is 50000, which equals
            // debt minus the 13a and 13d shares.
            schuldInlGrund.SchuldNiBegInlGrundSw = schuldInlGrund.SchuldInlGrundOhneVzgdSatSw - schuldInlGrund.SchuldBeg13aInlGrundOhneVzgdSatVmSw - schuldInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw - schuldInlGrund.SchuldInlGrundVmSw;
            schuldInlGrund.SummeSchuldNiBegInlGrundSw = schuldInlGrund.SchuldNiBegInlGrundSw + schuldInlGrund.SchuldInlGrundVmSw;
            // SchuldBeg combines the 13a and 13d shares, 20000 + 30000 = 50000 in the example
            // above. BerechnungBeschraenktAbziehbareUnmittelbarZugeordneteSchulden then counts
            // this sum as its 13d part.
            schuldInlGrund.SchuldBegInlGrundSw = schuldInlGrund.SchuldBeg13aInlGrundOhneVzgdSatVmSw + schuldInlGrund.SchuldBeg13dInlGrundOhneVzgdSatVmSw;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldInlGrundToHash(schuldInlGrund);
            return schuldInlGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" EUEWR und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" EUEWR</returns>
        public ReinwertSchuldEuewrGrund BerechneSchuldEuewrGrund(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr Grund debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var schuldEuewrGrund = new ReinwertSchuldEuewrGrund
            {
                SchuldBeg13aEuewrGrundOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrGrundSw.AbzueglichVzgdSatVm,
                SchuldBeg13dEuewrGrundOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13dEuewrGrundSw.AbzueglichVzgdSatVm,
                SchuldEuewrGrundOhneVzgdSatSw = reinwertGegenstaende.SchuldEuewrGrundSw.AbzueglichVzgdSat,
                SchuldEuewrGrundVmSw = reinwertGegenstaende.SchuldEuewrGrundSw.Vm,
            };

            // Works the same way as Inl. Example: 40000 - 10000 - 5000 - 2000 = 23000 NiBeg, and
            // Summe is 25000 after Vm is added back.
            schuldEuewrGrund.SchuldNiBegEuewrGrundSw = schuldEuewrGrund.SchuldEuewrGrundOhneVzgdSatSw - schuldEuewrGrund.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw - schuldEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw - schuldEuewrGrund.SchuldEuewrGrundVmSw;
            schuldEuewrGrund.SummeSchuldNiBegEuewrGrundSw = schuldEuewrGrund.SchuldNiBegEuewrGrundSw + schuldEuewrGrund.SchuldEuewrGrundVmSw;
            schuldEuewrGrund.SchuldBegEuewrGrundSw = schuldEuewrGrund.SchuldBeg13aEuewrGrundOhneVzgdSatVmSw + schuldEuewrGrund.SchuldBeg13dEuewrGrundOhneVzgdSatVmSw;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldEuewrGrundToHash(schuldEuewrGrund);

            return schuldEuewrGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" AUSL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Grundbesitzes 13a" AUSL</returns>
        public ReinwertSchuldAuslGrund BerechneSchuldAuslGrund(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl Grund debt is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Ausl Grund debts are not split. The whole AbzueglichVzgdSat amount counts as NiBeg
            // in BerechnungNiBegSchuldenMitZuordnung.
            var schuldAuslGrund = new ReinwertSchuldAuslGrund { SchuldNiBegAuslGrundOhneVzgdSatSw = reinwertGegenstaende.SchuldAuslGrundSw.AbzueglichVzgdSat };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldAuslGrundToHash(schuldAuslGrund);

            return schuldAuslGrund;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a"</returns>
        private ReinwertSchuldNiNoAnt BerechneSchuldNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // This grouping has no Guard of its own; each called helper checks the input.
            return new ReinwertSchuldNiNoAnt
            {
                WerteSchuldInlNiNoAnt = BerechneSchuldInlNiNoAnt(reinwertGegenstaende),
                WerteSchuldEuewrNiNoAnt = BerechneSchuldEuewrNiNoAnt(reinwertGegenstaende),
                WerteSchuldAuslNiNoAnt = BerechneSchuldAuslNiNoAnt(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" INL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" INL</returns>
        public ReinwertSchuldInlNiNoAnt BerechneSchuldInlNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl NiNoAnt debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var schuldInlNiNoAnt = new ReinwertSchuldInlNiNoAnt { SchuldNiBegInlNiNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNiNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNiNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm, SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNiNoAntNettoVermSw.AbzueglichVzgdSatVm, SchuldBeg13aInlNiNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNiNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNiNoAntSw.AbzueglichVzgdSatVm, SchuldInlNiNoAntVmSw = reinwertGegenstaende.SchuldInlNiNoAntSw.Vm, };
            // The NiBeg total adds the VerwaltVerm Ab90, NettoVerm and Kleiner25Proz shares and
            // the Vm value. Example: 5000 + 4000 + 1000 + 2000 = 12000. Unlike the Grund debts, Vm
            // is only added, not subtracted and then restored.
            schuldInlNiNoAnt.SchuldNiBegInlNiNoAntSw = schuldInlNiNoAnt.SchuldNiBegInlNiNoAntVerwaltVermOhneVzgdSatVmSw + schuldInlNiNoAnt.SchuldNiBegInlNiNoAntNettoVermOhneVzgdSatVmSw + schuldInlNiNoAnt.SchuldNiBegInlNiNoAntKleiner25ProzOhneVzgdSatVmSw + schuldInlNiNoAnt.SchuldInlNiNoAntVmSw;
            // The band-wise 13a debts for Bis20 and Gr20BisKleiner90 are kept on the object. They
            // do not enter SchuldNiBeg and are not read by the aggregates in this class.
            schuldInlNiNoAnt.SchuldBegInlNiNoAntBis20OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNiNoAntBis20Sw.AbzueglichVzgdSatVm;
            schuldInlNiNoAnt.SchuldBegInlNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNiNoAntGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldInlNiNoAntToHash(schuldInlNiNoAnt);

            return schuldInlNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" EU/EWR und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" EU/EWR</returns>
        public ReinwertSchuldEuewrNiNoAnt BerechneSchuldEuewrNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr NiNoAnt debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var schuldEuewrNiNoAnt = new ReinwertSchuldEuewrNiNoAnt { SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNiNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm, SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNiNoAntNettoVermSw.AbzueglichVzgdSatVm, SchuldBeg13aEuewrNiNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNiNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNiNoAntSw.AbzueglichVzgdSatVm, SchuldEuewrNiNoAntVmSw = reinwertGegenstaende.SchuldEuewrNiNoAntSw.Vm, };
            // The Euewr NiBeg total follows the same four-term rule as Inl, including the Vm
            // value. Example: 3000 + 2000 + 500 + 500 = 6000.
            schuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntSw = schuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntVerwaltVermOhneVzgdSatVmSw + schuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntNettoVermOhneVzgdSatVmSw + schuldEuewrNiNoAnt.SchuldNiBegEuewrNiNoAntOhneVzgdSatVmSw + schuldEuewrNiNoAnt.SchuldEuewrNiNoAntVmSw;
            schuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntBis20OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNiNoAntBis20Sw.AbzueglichVzgdSatVm;
            schuldEuewrNiNoAnt.SchuldBegEuewrNiNoAntGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNiNoAntGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldEuewrNiNoAntToHash(schuldEuewrNiNoAnt);

            return schuldEuewrNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" AUSL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften 13a" AUSL</returns>
        public ReinwertSchuldAuslNiNoAnt BerechneSchuldAuslNiNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl NiNoAnt debt is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The whole Ausl NiNoAnt debt, taken with AbzueglichVzgdSat, counts as NiBeg.
            var schuldAuslNiNoAnt = new ReinwertSchuldAuslNiNoAnt { SchuldNiBegAuslNiNoAntOhneVzgdSatSw = reinwertGegenstaende.SchuldAuslNiNoAntSw.AbzueglichVzgdSat };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldNiBegAuslNiNoAntToHash(schuldAuslNiNoAnt);

            return schuldAuslNiNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften"</returns>
        private ReinwertSchuldNoAnt BerechneSchuldNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Like the Grund debt grouping, this one checks the input itself before the region
            // helpers run.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            return new ReinwertSchuldNoAnt
            {
                WerteSchuldInlNoAnt = BerechneSchuldInlNoAnt(reinwertGegenstaende),
                WerteSchuldEuewrNoAnt = BerechneSchuldEuewrNoAnt(reinwertGegenstaende),
                WerteSchuldAuslNoAnt = BerechneSchuldAuslNoAnt(reinwertGegenstaende)
            };
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften"  INL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften"  INL</returns>
        public ReinwertSchuldInlNoAnt BerechneSchuldInlNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Inl NoAnt debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var schuldInlNoAnt = new ReinwertSchuldInlNoAnt { SchuldNiBegInlNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm, SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNoAntNettoVermSw.AbzueglichVzgdSatVm, SchuldBeg13aInlNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aInlNoAntSw.AbzueglichVzgdSatVm, SchuldInlNoAntVmSw = reinwertGegenstaende.SchuldInlNoAntSw.Vm, };
            // Uses the same four-term NiBeg rule as NiNoAnt. Example: 2000 + 3000 + 1000 + 1000 =
            // 7000.
            schuldInlNoAnt.SchuldNiBegInlNoAntSw = schuldInlNoAnt.SchuldNiBegInlNoAntVerwaltVermOhneVzgdSatVmSw + schuldInlNoAnt.SchuldNiBegInlNoAntNettoVermOhneVzgdSatVmSw + schuldInlNoAnt.SchuldNiBegInlNoAntKleiner25ProzOhneVzgdSatVmSw + schuldInlNoAnt.SchuldInlNoAntVmSw;
            // The band-wise 13a debts are stored but enter neither SchuldNiBeg nor any aggregate
            // in this class.
            schuldInlNoAnt.SchuldBegInlNoAntBis20OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNoAntBis20Sw.AbzueglichVzgdSatVm;
            schuldInlNoAnt.SchuldBegInlNoAntGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aInlNoAntGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldInlNoAntToHash(schuldInlNoAnt);

            return schuldInlNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften" EU/EWR und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften" EU/EWR</returns>
        public ReinwertSchuldEuewrNoAnt BerechneSchuldEuewrNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Euewr NoAnt debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            var schuldEuewrNoAnt = new ReinwertSchuldEuewrNoAnt { SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNoAntVerwaltVermAb90Sw.AbzueglichVzgdSatVm, SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNoAntNettoVermSw.AbzueglichVzgdSatVm, SchuldBeg13aEuewrNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNoAntSw.AbzueglichVzgdSatVm, SchuldNiBegEuewrNoAntOhneVzgdSatVmSw = reinwertGegenstaende.SchuldNiBeg13aEuewrNoAntSw.AbzueglichVzgdSatVm, SchuldEuewrNoAntVmSw = reinwertGegenstaende.SchuldEuewrNoAntSw.Vm, };
            // The Euewr NoAnt NiBeg total is formed with the same four-term sum, Vm included.
            schuldEuewrNoAnt.SchuldNiBegEuewrNoAntSw = schuldEuewrNoAnt.SchuldNiBegEuewrNoAntVerwaltVermOhneVzgdSatVmSw + schuldEuewrNoAnt.SchuldNiBegEuewrNoAntNettoVermOhneVzgdSatVmSw + schuldEuewrNoAnt.SchuldNiBegEuewrNoAntOhneVzgdSatVmSw + schuldEuewrNoAnt.SchuldEuewrNoAntVmSw;
            schuldEuewrNoAnt.SchuldBegEuewrNoAntBis20OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNoAntBis20Sw.AbzueglichVzgdSatVm;
            schuldEuewrNoAnt.SchuldBegEuewrNoAntGr20BisKleiner90OhneVzgdSatVmSw = reinwertGegenstaende.SchuldBeg13aEuewrNoAntGr20BisKleiner90Sw.AbzueglichVzgdSatVm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldEuewrNoAntToHash(schuldEuewrNoAnt);

            return schuldEuewrNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften" AUSL und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten im nichtbetrieblichen Vermoegen ohne Anteile von Personengesellschaften" AUSL</returns>
        public ReinwertSchuldAuslNoAnt BerechneSchuldAuslNoAnt(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Ausl NoAnt debt is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The whole Ausl NoAnt debt counts as NiBeg, with no split into shares.
            var schuldAuslNoAnt = new ReinwertSchuldAuslNoAnt { SchuldNiBegAuslNoAntOhneVzgdSatSw = reinwertGegenstaende.SchuldAuslNoAntSw.AbzueglichVzgdSat };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldAuslNoAntToHash(schuldAuslNoAnt);

            return schuldAuslNoAnt;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten andere bewegliche körperliche Gegenstände" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten andere bewegliche körperliche Gegenstände"</returns>
        public ReinwertSchuldAndBeweglKoerperlGgst BerechneSchuldAndBeweglKoerperlGgst(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the debt on other movable items is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Only the AbzueglichVzgdSat amount is taken, and it joins the unrestricted debts with
            // direct assignment.
            var findSchuldAndBeweglKoerperlGgst = new ReinwertSchuldAndBeweglKoerperlGgst
            {
                SchuldAndBeweglKoerperlGgstOhneVzgdSatSw = reinwertGegenstaende.SchuldAndBeweglKoerperlGgstSw.AbzueglichVzgdSat
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldAndBeweglKoerperlGgstToHash(findSchuldAndBeweglKoerperlGgst);

            return findSchuldAndBeweglKoerperlGgst;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten und Lasten in Bezug auf β13c EStG befreiten Grundbesitz (gem. ErbStR 2011)" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten und Lasten in Bezug auf β13c EStG befreiten Grundbesitz (gem. ErbStR 2011)" und nach Zuordnung</returns>
        public ReinwertSchuldAndGgst1312 BerechneSchuldAndGgst1312(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the AndGgst1312 debt values are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Two figures are kept. The AbzueglichVzgdSat debt enters the unrestricted debts. The
            // 100 variant, taken with AbzueglichVzgdSatVm, is read by no sum in this class.
            var schuldAndGgst1312 = new ReinwertSchuldAndGgst1312 { SchuldAndGgst1312OhneVzgdSatSw = reinwertGegenstaende.SchuldAndGgst1312Sw.AbzueglichVzgdSat, SchuldAndGgst1312100OhneVzgdSatVmSw = reinwertGegenstaende.SchuldAndGgst1312100Sw.AbzueglichVzgdSatVm };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldAndGgst1312ToHash(schuldAndGgst1312);

            return schuldAndGgst1312;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Sonstige Schulden ohne Steuern" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Sonstige Schulden ohne Steuern" und nach Zuordnung</returns>
        public ReinwertSchuldSonstige BerechneSchuldSonstige(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the other debts are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The other debts enter the liabilities through the NiBeg total without direct
            // assignment.
            var schuldSonstige = new ReinwertSchuldSonstige { SchuldSonstigeOhneVzgdSatSw = reinwertGegenstaende.SonstigeSchuldenSw.AbzueglichVzgdSat };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSonstigeToHash(schuldSonstige);

            return schuldSonstige;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Lasten" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Lasten" und nach Zuordnung</returns>
        public ReinwertLasten BerechneLasten(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the burdens are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Both variants are stored, but only LastenOhneVzgdSatSw is added in
            // BerechnungUnbeschraenktAbziehbareNichtUnmittelbarZugeordneteSchuldenUndLasten.
            var lasten = new ReinwertLasten { LastenOhneVzgdSatSw = reinwertGegenstaende.LastenSw.AbzueglichVzgdSat, LastenOhneVzgdSatVmSw = reinwertGegenstaende.LastenSw.AbzueglichVzgdSatVm };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertLastenToHash(lasten);

            return lasten;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Gesamtauflagen"
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Gesamtauflagen"</returns>
        public ReinwertAuflagen BerechneAuflagen(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the requirements total is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // A null AuflagenSw counts as 0, so a missing entry adds nothing to the liabilities.
            var auflagen = new ReinwertAuflagen { AuflagenGesamtSw = reinwertGegenstaende.AuflagenSw ?? 0 };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAuflagenToHash(auflagen);

            return auflagen;
        }

        /// <summary>
        /// Liefert die Verbindlichkeiten des Reinwerts Gegenstand "Pflichtteil" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Pflichtteil"</returns>
        public ReinwertPflichtteil BerechnePflichtteil(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the compulsory share is read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // A null PflichtteilSw counts as 0. This is the recorded object that the liabilities
            // sum uses.
            var pflichtteil = new ReinwertPflichtteil { PflichtteilGesamtSw = reinwertGegenstaende.PflichtteilSw ?? 0 };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertPflichtteilToHash(pflichtteil);

            return pflichtteil;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Güterrechtlicher Zugewinnausgleich" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <param name="resultGueterZugewinn">Berechneter Wert GüterZugewinnausgleich</param>
        /// <param name="zugewinnInput">Input der Zugewinnermittluung, mit BeginInit-EndInit-Folge</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Güterrechtlicher Zugewinnausgleich"</returns>
        public ReinwertGueterZugewinnausgleich BerechneReinwertGueterZugewinnausgleich(ReinwertInput reinwertGegenstaende, decimal resultGueterZugewinn, ZugewinnInput zugewinnInput)
        {
            // Both the input and the marital gain input are guarded. Unlike the other helpers,
            // this one also needs ZugewinnInput to be present.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");
            Guard.ArgumentNotNull(zugewinnInput, "zugewinnInput");

            var reinwertGueterZugewinnausgleich = new ReinwertGueterZugewinnausgleich();

            // The marital gain result is taken over only if the spouse has disclaimed or been
            // disinherited, and only then is it recorded. In every other case the returned object
            // keeps its default amount. For example, a spouse who inherits normally adds nothing
            // here, even when ResultGueterZugewinn is 25000.
            if (zugewinnInput.Gatte.IsAusschlagung || zugewinnInput.Gatte.IsEnterbt)
            {
                reinwertGueterZugewinnausgleich.GueterrechtlicherZugewinnausgleich = resultGueterZugewinn;

                // BERECHNETE WERTE, CALLBACK
                BerechneteWerteReinwert.AddReinwertGueterZugewinnausgleichToHash(reinwertGueterZugewinnausgleich);
            }
            return reinwertGueterZugewinnausgleich;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Gesamtwert Sachvermächtnis" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Gesamtwert Sachvermächtnis"</returns>
        public ReinwertSachvermaecht BerechneSachvermaecht(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the specific legacy total is computed.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The total comes from BerechneSachvermaechtnis, which also records every single asset
            // part before this object is recorded.
            var reinwertSachvermaecht = new ReinwertSachvermaecht
            {
                SachvermaechtGesamtSw = BerechneSachvermaechtnis(reinwertGegenstaende)
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtToHash(reinwertSachvermaecht);
            return reinwertSachvermaecht;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Verbindlichkeiten" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Verbindlichkeiten"</returns>
        public ReinwertSchuldSachvermaecht BerechneSchuldSachvermaecht(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the debts on specific legacies are summed.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // The total comes from BerechneSchuldSachvermaechtnis, which records each debt part on
            // its own.
            var reinwertSchuldSachvermaecht = new ReinwertSchuldSachvermaecht
            {
                SchuldSachvermaechtGesamtSw = BerechneSchuldSachvermaechtnis(reinwertGegenstaende),
            };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtToHash(reinwertSchuldSachvermaecht);

            return reinwertSchuldSachvermaecht;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "And. Vermächtnisse" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "And. Vermächtnisse"</returns>
        public ReinwertAndVermaecht BerechneAndVermaecht(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the other legacies are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // A null AndVermaechtSw counts as 0.
            var reinwertAndVermaecht = new ReinwertAndVermaecht { AndVermaechtGesamtSw = reinwertGegenstaende.AndVermaechtSw ?? 0 };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertAndVermaechtToHash(reinwertAndVermaecht);

            return reinwertAndVermaecht;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Erfasste Erbfallkosten" und nach Zuordnung
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand  Erfasste Erbfallkosten</returns>
        public ReinwertErbfallkosten BerechneErbfallkosten(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the funeral cost items are read.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Each missing cost item (burial, grave monument, grave care) counts as 0.
            var reinwertErbfallkosten = new ReinwertErbfallkosten { BestattungskostenGesamtSw = reinwertGegenstaende.BestattungskostenSw ?? 0, GrabdenkmalGesamtSw = reinwertGegenstaende.GrabdenkmalSw ?? 0, GrabpflegeGesamtSw = reinwertGegenstaende.GrabpflegeSw ?? 0 };
            // Grave care is multiplied by 9.3 and rounded to a whole number, halves to even.
            // Example: 200 becomes 1860, 5 becomes 46.5 and rounds to 46, and 15 becomes 139.5 and
            // rounds to 140. Only this figure, not the raw grave care amount, enters the total
            // below.
            reinwertErbfallkosten.GrabpflegeKapitalisiertSw = Math.Round(reinwertErbfallkosten.GrabpflegeGesamtSw * 9.3m, MidpointRounding.ToEven);
            // Missing estate costs and a missing reimbursement both count as 0.
            reinwertErbfallkosten.NachlasskostenGesamtSw = reinwertGegenstaende.NachlasskostenSw ?? 0;
            reinwertErbfallkosten.KostenersatzGesamtSw = reinwertGegenstaende.KostenersatzSw ?? 0;

            // Example: burial 4000 + monument 3000 + grave care 1860 + estate costs 2000 -
            // reimbursement 1000 = 9860. A large reimbursement can make this figure negative.
            reinwertErbfallkosten.GesamtwertErfassteErbfallkostenSw = reinwertErbfallkosten.BestattungskostenGesamtSw + reinwertErbfallkosten.GrabdenkmalGesamtSw + reinwertErbfallkosten.GrabpflegeKapitalisiertSw + reinwertErbfallkosten.NachlasskostenGesamtSw - reinwertErbfallkosten.KostenersatzGesamtSw;

            // The deductible amount is the larger of the entered total and 10300. For example,
            // 9860 and even a negative total both give 10300, while 12000 stays 12000. A total of
            // exactly 10300 takes the else branch with the same result.
            if (reinwertErbfallkosten.GesamtwertErfassteErbfallkostenSw > 10300m)
            {
                reinwertErbfallkosten.AnsetzbareErbfallkostenSw = reinwertErbfallkosten.GesamtwertErfassteErbfallkostenSw;
            }
            else
            {
                reinwertErbfallkosten.AnsetzbareErbfallkostenSw = 10300m;
            }

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertErbfallkostenToHash(reinwertErbfallkosten);

            return reinwertErbfallkosten;
        }

        /// <summary>
        /// Addiert die Verbindlichkeiten des Reinwertes Gegenstand "Nach Erbquote zu verteilender Reinwert"
        /// </summary>
        /// <param name="reinwertVermoegen">Auflistung des Vermögens im Reinwert</param>
        /// <param name="reinwertSchulden">Auflistung der Schulden im Reinwert</param>
        /// <returns>Eine Auflistung der Verbindlichkeiten des Gegenstand "Nach Erbquote zu verteilender Reinwert"</returns>
        public ReinwertNachErbquoteZuVerteilenderReinwert BerechneNachErbquoteZuVerteilenderReinwert(ReinwertVermoegen reinwertVermoegen, ReinwertSchulden reinwertSchulden)
        {
            // Both sides are guarded before the two totals are read.
            Guard.ArgumentNotNull(reinwertVermoegen, "reinwertVermoegen");
            Guard.ArgumentNotNull(reinwertSchulden, "reinwertSchulden");

            // Net value equals the asset total minus the estate liabilities. Example: 500000 -
            // 185800 = 314200. No floor is applied, so liabilities above the assets give a
            // negative value.
            var reinwertNachErbquoteZuVerteilenderReinwert = new ReinwertNachErbquoteZuVerteilenderReinwert { NachErbquoteZuVerteilenderReinwertSw = reinwertVermoegen.GesamtwertDesVermoegens.GesamtwertVermSw - reinwertSchulden.Nachlassverbindlichkeiten.SummeNachlassverbindlichkeitenSw };

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertNachErbquoteZuVerteilenderReinwert(reinwertNachErbquoteZuVerteilenderReinwert);

            return reinwertNachErbquoteZuVerteilenderReinwert;
        }

        /// <summary>
        /// Addition aller Sachvermächtnisse aus "Einzelwert Sachvermächtnis" des Reinwert Gattung, zusätzlich Kapselung in Backup-Variablen
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Betrag Sachvermächtnis</returns>
        public decimal BerechneSachvermaechtnis(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the Vm values are summed.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Adds the Vm value of all 28 asset inputs across every group and region, including
            // both Abfind values and both securities inputs.
            decimal result = 0;
            result += reinwertGegenstaende.InlLufSw.Vm;
            result += reinwertGegenstaende.EuewrLufSw.Vm;
            result += reinwertGegenstaende.AuslLufSw.Vm;
            result += reinwertGegenstaende.InlBetriebSw.Vm;
            result += reinwertGegenstaende.EuewrBetriebSw.Vm;
            result += reinwertGegenstaende.AuslBetriebSw.Vm;
            result += reinwertGegenstaende.AbfindungBetriebSw.Vm;
            result += reinwertGegenstaende.InlGrundSw.Vm;
            result += reinwertGegenstaende.EuewrGrundSw.Vm;
            result += reinwertGegenstaende.AuslGrundSw.Vm;
            result += reinwertGegenstaende.InlNiNoAntSw.Vm;
            result += reinwertGegenstaende.EuewrNiNoAntSw.Vm;
            result += reinwertGegenstaende.AuslNiNoAntSw.Vm;
            result += reinwertGegenstaende.AbfindungNiNoAntSw.Vm;
            result += reinwertGegenstaende.InlNoAntSw.Vm;
            result += reinwertGegenstaende.EuewrNoAntSw.Vm;
            result += reinwertGegenstaende.AuslNoAntSw.Vm;
            result += reinwertGegenstaende.InlWertpapiSw.Vm;
            result += reinwertGegenstaende.AuslWertpapiSw.Vm;
            result += reinwertGegenstaende.KapforderSw.Vm;
            result += reinwertGegenstaende.VersicherSw.Vm;
            result += reinwertGegenstaende.RentenSw.Vm;
            result += reinwertGegenstaende.ZahlmitSw.Vm;
            result += reinwertGegenstaende.EdelmetSw.Vm;
            result += reinwertGegenstaende.HausratSw.Vm;
            result += reinwertGegenstaende.AndBeweglKoerperlGgstSw.Vm;
            result += reinwertGegenstaende.AndGgst1312Sw.Vm;
            result += reinwertGegenstaende.RechteSw.Vm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtVermoegenTitelundEnde(result);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtInlLufAnhangToHash(reinwertGegenstaende.InlLufSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEuewrLufAnhangToHash(reinwertGegenstaende.EuewrLufSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAuslLufAnhangToHash(reinwertGegenstaende.AuslLufSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtInlBetriebAnhangToHash(reinwertGegenstaende.InlBetriebSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEuewrBetriebAnhangToHash(reinwertGegenstaende.EuewrBetriebSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAuslBetriebAnhangToHash(reinwertGegenstaende.AuslBetriebSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAbfindBetriebAnhangToHash(reinwertGegenstaende.AbfindungBetriebSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtInlGrundAnhangToHash(reinwertGegenstaende.InlGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEuewrGrundAnhangToHash(reinwertGegenstaende.EuewrGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAuslGrundAnhangToHash(reinwertGegenstaende.AuslGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtInlNiNoAntAnhangToHash(reinwertGegenstaende.InlNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEuewrNiNoAntAnhangToHash(reinwertGegenstaende.EuewrNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAuslNiNoAntAnhangToHash(reinwertGegenstaende.AuslNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAbfindNiNoAntAnhangToHash(reinwertGegenstaende.AbfindungNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtInlNoAntAnhangToHash(reinwertGegenstaende.InlNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEuewrNoAntAnhangToHash(reinwertGegenstaende.EuewrNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAuslNoAntAnhangToHash(reinwertGegenstaende.AuslNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtWertpapiAnhangToHash(reinwertGegenstaende.InlWertpapiSw.Vm, reinwertGegenstaende.AuslWertpapiSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtKapforderAnhangToHash(reinwertGegenstaende.KapforderSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtVersicherAnhangToHash(reinwertGegenstaende.VersicherSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtRentenAnhangToHash(reinwertGegenstaende.RentenSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtZahlmitAnhangToHash(reinwertGegenstaende.ZahlmitSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtEdelmetAnhangToHash(reinwertGegenstaende.EdelmetSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtHausratAnhangToHash(reinwertGegenstaende.HausratSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAndBeweglKoerperlGgstAnhangToHash(reinwertGegenstaende.AndBeweglKoerperlGgstSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtAndGgst1312AnhangToHash(reinwertGegenstaende.AndGgst1312Sw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtRechteAnhangToHash(reinwertGegenstaende.RechteSw.Vm);
            // The total was recorded first and then each input's Vm value, with Inl and Ausl
            // securities passed together in one call. The returned figure is the running sum above
            // and is not changed by the recording.
            return result;
        }

        /// <summary>
        /// Addition aller Verbindlichkeiten von "Einzelwert Sachvermächtnis" des Reinwert Gattung, zusätzlich Kapselung in Backup-Variablen
        /// </summary>
        /// <param name="reinwertGegenstaende">Input der Reinwert Gegenstände</param>
        /// <returns>Betrag Verbindlichkeiten Sachvermächtnis</returns>
        public decimal BerechneSchuldSachvermaechtnis(ReinwertInput reinwertGegenstaende)
        {
            // Checks the input before the debt Vm values are summed.
            Guard.ArgumentNotNull(reinwertGegenstaende, "reinwertGegenstaende");

            // Adds the Vm value of all 13 debt inputs. BerechnungVermaechtnisse later subtracts
            // this sum from the specific legacy total.
            decimal result = 0;
            result += reinwertGegenstaende.SonstigeSchuldenSw.Vm;
            result += reinwertGegenstaende.LastenSw.Vm;
            result += reinwertGegenstaende.SchuldInlGrundSw.Vm;
            result += reinwertGegenstaende.SchuldEuewrGrundSw.Vm;
            result += reinwertGegenstaende.SchuldAuslGrundSw.Vm;
            result += reinwertGegenstaende.SchuldInlNiNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldEuewrNiNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldAuslNiNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldInlNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldEuewrNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldAuslNoAntSw.Vm;
            result += reinwertGegenstaende.SchuldAndBeweglKoerperlGgstSw.Vm;
            result += reinwertGegenstaende.SchuldAndGgst1312Sw.Vm;

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSachvermaechtSchuldenTitelundEnde(result);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtInlGrundAnhangToHash(reinwertGegenstaende.SchuldInlGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtEuewrGrundAnhangToHash(reinwertGegenstaende.SchuldEuewrGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtAuslGrundAnhangToHash(reinwertGegenstaende.SchuldAuslGrundSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtInlNiNoAntAnhangToHash(reinwertGegenstaende.SchuldInlNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtEuewrNiNoAntAnhangToHash(reinwertGegenstaende.SchuldEuewrNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtAuslNiNoAntAnhangToHash(reinwertGegenstaende.SchuldAuslNiNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtInlNoAntAnhangToHash(reinwertGegenstaende.SchuldInlNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtEuewrNoAntAnhangToHash(reinwertGegenstaende.SchuldEuewrNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtAuslNoAntAnhangToHash(reinwertGegenstaende.SchuldAuslNoAntSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtAndBeweglKoerperlGgstAnhangToHash(reinwertGegenstaende.SchuldAndBeweglKoerperlGgstSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtAndGgst1312AnhangToHash(reinwertGegenstaende.SchuldAndGgst1312Sw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtSonstigeSchuldenAnhangToHash(reinwertGegenstaende.SonstigeSchuldenSw.Vm);

            // BERECHNETE WERTE, CALLBACK
            BerechneteWerteReinwert.AddReinwertSchuldSachvermaechtLastenAnhangToHash(reinwertGegenstaende.LastenSw.Vm);
            // The recording order differs from the summation order: SonstigeSchulden and Lasten
            // are recorded last although they are summed first. Only the sum is returned.
            return result;
        }
    }
}
