/*
 * Computes, for every person in a container, a statutory share and a compulsory-portion share as
 * Bruch fractions, starting from the whole estate as 1 and passing what is left from one step to
 * the next. BerechneQuoten runs the chain twice: a compulsory-portion pass covering the spouse and
 * orders one to three, then a statutory pass that also reaches orders four and five. Each step
 * returns the part it could not place, and a zero return ends the chain. Descendant lines are
 * filled by the recursive VerteileAnKinder. Every private step reads the container that
 * BerechneQuoten stores in a field.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using System;
using System.Collections;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Implementierung der Interfaces Quotenlogik
    /// </summary>
    [Service(typeof(IQuotenLogik))]
    public class QuotenLogik : IQuotenLogik
    {
        /// <summary>
        /// Container for the current calculation. BerechneQuoten sets it, and every private step
        /// and AddVerwandteToTable read it, so those only work after BerechneQuoten has run on this
        /// instance.
        /// </summary>
        private IPersonenInfoContainer personenContainer;
        /// <summary>
        /// Hint keys raised during the calculation, filled in CalcQuoteOrd3. The table is created
        /// once per instance and nothing here removes entries, so they persist across calls;
        /// Hashtable.Add throws ArgumentException when a key is already present.
        /// </summary>
        private Hashtable m_htHinweise;
        /// <summary>
        /// Number of currently open VerteileAnKinder calls. It is raised on entry and lowered
        /// before the normal return, and it lets that method stop descending once more than ten
        /// calls are open.
        /// </summary>
        private int m_iLoopCount;

        #region ctor/dtor
        /// <summary>
        /// New...
        /// </summary>
        public QuotenLogik()
        {
            // There is no container until BerechneQuoten supplies one; the hint table lives as
            // long as the instance.
            this.personenContainer = null;
            this.m_htHinweise = new Hashtable();
        }
        #endregion // ctor/dtor

        #region IQuotenLogik Members
        /// <summary>
        /// Ermittelt die Quoten. Alle in der Helferklasse uebergebenen Personen bekommen
        /// ihre Quoten zugeordnet.
        /// </summary>
        /// <param name="maskenDaten">
        /// Helferklasse mit den von der Maske übermittelten Werten.
        /// </param>
        /// <param name="handleErblasser">Handle des Erblassers</param>
        /// <returns>
        /// Helferklasse
        /// </returns>
        public IPersonenInfoContainer BerechneQuoten( IPersonenInfoContainer maskenDaten, int handleErblasser )
        {           
            Guard.ArgumentNotNull(maskenDaten, "maskenDaten");
            
            Trace.TraceInformation("BerechneQuoten");

            // The container is kept in a field because the private steps read it instead of taking
            // it as a parameter. It is also the object returned, so all results are written into
            // the caller's own instance.
            this.personenContainer = maskenDaten;

            // A null argument ends here with ArgumentNullException, so no later step ever sees a
            // null container.
            if (this.personenContainer == null)
            {
                throw new ArgumentNullException("maskenDaten");
            }

            // An empty container is returned as it is: no testator is set, no quotas are
            // initialised and ZuVerteilenderRest is left untouched.
            if (this.personenContainer.Count()<=0)
            {
                return maskenDaten;
            }

            // SetErblasser must come before any GetErblasser call, because every later lookup of
            // spouse, parents and children starts from the testator's handle.
            this.personenContainer.SetErblasser(handleErblasser);

            // The testator's real flag is saved here so it can be written back after both passes.
            bool erblasserIsLebend = this.personenContainer.GetErblasser().IsLebend;

            // Der Erblasser wird als Nicht-Lebend uebergeben, damit bei der Berechnung
            // der Quoten der Erblasser übergangen wird! 
            this.personenContainer.GetErblasser().IsLebend = false;

            // SetzeQuote only adds to a person's existing fields, so both passes build on the
            // state InitQuoten leaves the persons in.
            this.personenContainer.InitQuoten();

            // Quote und restliche Quote für gesetzliche Erbfolge und Erbteil
            Bruch GQ_zu_Verteilender_Anteil  = new Bruch(0);
            // Each accumulator collects shares that fell back from renouncing or disclaiming
            // descendants and is passed by ref through the steps of one pass. Each pass has its
            // own pair, so fallen-back shares of one pass never reach the other.
            Bruch GQ_ZurueckgefalleneAnteile = new Bruch(0);
            
            // Quote und restliche Quote für gesetzliche Erbfolge aber Erbfolge trotz Erbverzichten, weil
            // evtl. noch was für die Pflichtteilsberechtigung da ist. Es hängt sehr
            // vom Güterstand ab was man hier noch berechnet.                       
            Bruch PWQ_zu_Verteilender_Anteil  = new Bruch(0);
            Bruch PWQ_ZurueckgefalleneAnteile = new Bruch(0);
            
            // The compulsory-portion pass runs first. Through SetzeQuote it writes only
            // GesetzlicheQuoteFuerPflichtteil and PflichtQuote, and it stops after order three
            // because orders four and five are computed only for the statutory case.
            PWQ_zu_Verteilender_Anteil = CalcQuoteGatteOrd1(ErbBedingung.Pflichtteile, ref PWQ_ZurueckgefalleneAnteile);

            // Each further order runs only while a positive remainder is left. A step that places
            // the whole share returns zero, and the chain ends there.
            if (PWQ_zu_Verteilender_Anteil.Greater(0))
            {
                PWQ_zu_Verteilender_Anteil = CalcQuoteOrd2(PWQ_zu_Verteilender_Anteil, ErbBedingung.Pflichtteile, ref PWQ_ZurueckgefalleneAnteile);
            }

            if (PWQ_zu_Verteilender_Anteil.Greater(0))
            {
                PWQ_zu_Verteilender_Anteil = CalcQuoteOrd3(PWQ_zu_Verteilender_Anteil, ErbBedingung.Pflichtteile, ref PWQ_ZurueckgefalleneAnteile);
            }

            // Was im Rahmen der gesetzlichen Erbfolge verteilt werden kann, wird genau bestimmt.
            GQ_zu_Verteilender_Anteil = CalcQuoteGatteOrd1(ErbBedingung.Erbteile, ref GQ_ZurueckgefalleneAnteile);

            // The statutory chain works the same way but writes GesetzlicheQuote, and its
            // remainder may go on to orders four and five.
            if (GQ_zu_Verteilender_Anteil.Greater(0))
            {
                GQ_zu_Verteilender_Anteil = CalcQuoteOrd2(GQ_zu_Verteilender_Anteil, ErbBedingung.Erbteile, ref GQ_ZurueckgefalleneAnteile);
            }

            if (GQ_zu_Verteilender_Anteil.Greater(0))
            {
                GQ_zu_Verteilender_Anteil = CalcQuoteOrd3(GQ_zu_Verteilender_Anteil, ErbBedingung.Erbteile, ref GQ_ZurueckgefalleneAnteile);
            }

            if (GQ_zu_Verteilender_Anteil.Greater(0))
            {
                // CalcQuoteOrd4 and CalcQuoteOrd5 take neither an ErbBedingung nor the fallen-back
                // accumulator; they always work with GESETZLICH.
                GQ_zu_Verteilender_Anteil = CalcQuoteOrd4(GQ_zu_Verteilender_Anteil);
            }

            if (GQ_zu_Verteilender_Anteil.Greater(0))
            {
                GQ_zu_Verteilender_Anteil = CalcQuoteOrd5(GQ_zu_Verteilender_Anteil);
            }

            // für die Ausschlagung wird nicht berechnet: hier werden die Pflichtteilsverzichte behandelt
            SetzePflichtteilsverzichte();

            // für die PLichtteilsberechtigung wird nicht berechnet: hier werden die Gatten behandelt
            // die bei Zugewinnausschöpfung keinen Pflichtteil bekommen
            SetzePflichtteilNullWegenAusschlagung();

            // Der Erblasser wird wieder mit dem Kennzeichen lebend übergeben.
            maskenDaten.GetErblasser().IsLebend = erblasserIsLebend;
            // The two zeroing steps above run after both passes, so they override any PflichtQuote
            // set during them. The statutory remainder that no order could place is then reported:
            // with no spouse and no relatives of any order, the whole 1 passes through every step
            // and ends here.
            maskenDaten.ZuVerteilenderRest = GQ_zu_Verteilender_Anteil;

            return maskenDaten;
        }
        #endregion

        // --------------------------------------------------------------------------------
        // Private Funktionen für die Berechnung des Gatten.
        // Die anzuwendenden Normen sind: 1931, 1371. 1931, 1931 II
        // --------------------------------------------------------------------------------
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        Bruch CalcQuoteGatteOrd1( ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile )
        {
            // Die angebeteten Anteile werden linear beginnend bei 1 berechnet.
            Bruch zuVerteilender_Anteil = new Bruch(1);

            // Takes the whole estate as 1, works out the spouse's share for this pass from the
            // property regime and the nearest order with heirs, and subtracts it. It then hands
            // the rest to the first order; the value returned is what orders two and up still have
            // to place.
            IQuotenPerson gatte = this.personenContainer.GetGatte(this.personenContainer.GetErblasser().Handle);

            // The spouse is skipped entirely when absent or not inheriting under this pass, and in
            // the statutory pass also after a disclaimer. In those cases the whole 1 stays for the
            // relatives.
            if ((gatte != null) && (gatte.IsErbend(erbBedingung)))
            {
                if (!((erbBedingung == ErbBedingung.Erbteile ) && (gatte.IsAusschlagung )))
                {

                    // als gesetzlicher Erbe erbt der Ehegatte neben den Verwandten zu
                    //  1/4 bei Ausschlagung kriegt er nix da wird dann einfach verteilt 
                
                    switch (this.personenContainer.GetGueterstandErblasser())
                    {
                        // TEILHABE gives the spouse nothing here but leaves the whole 1 for the
                        // relatives.
                        case Gueterstand.NachAuslaendischemRecht:
                            // Ehe nach ausländischem Recht
                            SetzeQuote(gatte, new Bruch(0), erbBedingung);
                            break;

                        // GERADESVERMOEGEN gives the spouse nothing and also sets the remainder to
                        // 0. The first order below is then skipped, and BerechneQuoten runs no
                        // later order in this pass.
                        case Gueterstand.IsUnknown:
                            SetzeQuote(gatte, new Bruch(0), erbBedingung);
                            zuVerteilender_Anteil = new Bruch(0);
                            break;
                
                        // es gibt keinen Unterschied ob mehr als zwei Ordnungen be Zugewinsteilung
                        // ERBRECHTSREFORM 2010, Seite 16 vorletzter Abschnitt der Übersicht
                        case Gueterstand.Zugewinn:
                        case Gueterstand.GesetzlichDDR:
                        case Gueterstand.Guetergemeinschaft:
                        {
                            Bruch pGewinnAnteil;
                
                            // The spouse's share depends on the nearest order with heirs. The
                            // tests below go from the first order to the second and then to the
                            // grandparents, and the first match decides.
                            if (this.personenContainer.ExistOrdnung1Erben(erbBedingung))
                            {
                                // 1. Ordnung:
                                // Gesetzliche Erbfolge mit Zugewinngemeinschaft: 1/4.
                                pGewinnAnteil = new Bruch(1, 4);
                
                                // Only ZUGEWINN and GLEICHBERECHTIGUNG add a further 1/4. In the
                                // compulsory pass they add it only if the spouse did not disclaim,
                                // and SONDERVERMOEGEN keeps the base 1/4. Example: ZUGEWINN in the
                                // statutory pass gives 1/4 + 1/4 = 1/2.
                                if ((this.personenContainer.GetGueterstandErblasser() == Gueterstand.Zugewinn) ||
                                     (this.personenContainer.GetGueterstandErblasser() == Gueterstand.GesetzlichDDR))
                                {
                                    if ((erbBedingung == ErbBedingung.Erbteile) || ((erbBedingung == ErbBedingung.Pflichtteile) && (!gatte.IsAusschlagung)))
                                    {
                                        pGewinnAnteil = pGewinnAnteil.Add(new Bruch(1, 4));
                                    }
                                }
                
                                // A partial renunciation scales the spouse's share by
                                // BehaltAusVerzichtsAnteil. With ErbverzichtAnteil 1/2, the 1/2
                                // above becomes 1/4, and the renounced 1/4 stays in the remainder
                                // for the descendants.
                                if (gatte.ErbverzichtAnteil.Greater(new Bruch(0)))
                                {
                                    pGewinnAnteil = pGewinnAnteil.Mult(BehaltAusVerzichtsAnteil(gatte));
                                }
                
                                // In the compulsory pass, a disclaiming spouse keeps only the base
                                // 1/4, and a further 1/4 is also taken out of the remainder.
                                // Example: 1 - 1/4 - 1/4 leaves 1/2 for the descendants.
                                if ((erbBedingung == ErbBedingung.Pflichtteile) && (gatte.IsAusschlagung))
                                {
                                    // der Gatte bekommt aufgrund seines Erbverzichts erst mal 1/4 dann auch die 3/4 durcheinander
                                    zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(new Bruch(1, 4));
                                }
                
                
                                // Example without disclaimer or renunciation, ZUGEWINN: the spouse
                                // gets 1/2 and the first order gets 1 - 1/2 = 1/2.
                                zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(pGewinnAnteil);
                                SetzeQuote(gatte, pGewinnAnteil, erbBedingung);
                            }
                            else if (this.personenContainer.ExistOrdnung2Erben(erbBedingung))
                            {
                                // 2. Ordnung
                                // Gesetzliche Erbfolge mit Zugewinnausgleich: 1/2. 
                                pGewinnAnteil = new Bruch(1, 2);
                
                                if ((this.personenContainer.GetGueterstandErblasser() == Gueterstand.Zugewinn) ||
                                     (this.personenContainer.GetGueterstandErblasser() == Gueterstand.GesetzlichDDR) )
                                {
                                    if (( erbBedingung == ErbBedingung.Erbteile ) || ((erbBedingung == ErbBedingung.Pflichtteile) && (!gatte.IsAusschlagung)))
                                    {
                                        pGewinnAnteil = pGewinnAnteil.Add(new Bruch(1, 4));
                                    }
                                }
                
                                if (gatte.ErbverzichtAnteil.Greater(new Bruch(0)))
                                {
                                    pGewinnAnteil = pGewinnAnteil.Mult(BehaltAusVerzichtsAnteil(gatte));
                                }
                
                                if ((erbBedingung == ErbBedingung.Pflichtteile) && (gatte.IsAusschlagung))
                                {
                                    // der Gatte bekommt aufgrund seines Erbverzichts erst mal 1/4 dann auch die 3/4 durcheinander
                                    zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(new Bruch(1, 4));
                                }
                
                                zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(pGewinnAnteil);
                                SetzeQuote(gatte, pGewinnAnteil, erbBedingung);
                            }
                            else if (this.personenContainer.AnzErbendeGrosseltern(erbBedingung) > 0)
                            {
                                // 3. Ordnung
                                // Gesetzliche Erbfolge mit Zugewinnausgleich: 1/2. 
                                pGewinnAnteil = new Bruch(1, 2);
                
                                // For grandparents, ZUGEWINN and GLEICHBERECHTIGUNG set 3/4
                                // directly instead of adding to the base; otherwise the base 1/2
                                // stands.
                                if ((this.personenContainer.GetGueterstandErblasser() == Gueterstand.Zugewinn) ||
                                     (this.personenContainer.GetGueterstandErblasser() == Gueterstand.GesetzlichDDR) )
                                {
                                    if (( erbBedingung == ErbBedingung.Erbteile ) || ((erbBedingung == ErbBedingung.Pflichtteile) && (!gatte.IsAusschlagung)))
                                    {
                                        // Ergibt in Summe: 3/4      
                                        pGewinnAnteil = new Bruch(3, 4);
                                    }
                                }
                                
                                if (gatte.ErbverzichtAnteil.Greater(new Bruch(0)))
                                {
                                    pGewinnAnteil = pGewinnAnteil.Mult(BehaltAusVerzichtsAnteil(gatte));
                                }
                
                                // Here the spouse's share is not subtracted from the remainder.
                                // CalcQuoteOrd3 instead gives each grandparent a fixed fraction
                                // (1/16 or 1/8) that already leaves room for the spouse, and it
                                // does not read the remainder passed to it.
                                if ((erbBedingung == ErbBedingung.Pflichtteile) && (gatte.IsAusschlagung))
                                {
                                    // der Gatte bekommt aufgrund seines Erbverzichts erst mal 1/4 dann auch die 3/4 durcheinander
                                    zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(new Bruch(1, 4));
                                }

                                SetzeQuote(gatte, pGewinnAnteil, erbBedingung);
                            }
                            else
                            {
                                // für den Fall 4 oder 2/4
                                Bruch pErbanteil = new Bruch(1);
                
                                // 3/4 für zugewinn (1/4) in der Zweigeteilung (3/4)
                                if (gatte.ErbverzichtAnteil.Greater(new Bruch(0)))
                                {
                                    // With no relatives of the first three orders, the spouse
                                    // takes the whole 1, reduced only by a partial renunciation.
                                    // Example: ErbverzichtAnteil 1/4 gives the spouse 3/4 and
                                    // leaves 1/4 for the relatives.
                                    pErbanteil = pErbanteil.Mult(BehaltAusVerzichtsAnteil(gatte));
                                }
                                
                                SetzeQuote(gatte, pErbanteil, erbBedingung);
                                zuVerteilender_Anteil = zuVerteilender_Anteil.Sub(pErbanteil);
                            }
                        }
                        break;

                        // FORTGESETZTE uses fixed shares. The spouse's renunciation and disclaimer
                        // are not applied in this branch, and the remainder is set to a fixed
                        // value rather than reduced from 1.
                        case Gueterstand.Guetertrennung:
                        {
                            ArrayList pAnkoemmlinge;
                            int iAnzKinder;
                
                            if (this.personenContainer.ExistOrdnung1Erben(erbBedingung))
                            {
                                iAnzKinder= this.personenContainer.GetChildren(this.personenContainer.GetErblasser().Handle, out pAnkoemmlinge, erbBedingung);
                
                                // The number of children counted for this pass chooses the case.
                                // Zero leaves everything to the relatives and sets nothing for the
                                // spouse; one gives the spouse 1/2 and leaves 1/2; two give 1/3
                                // and leave 2/3; three or more give 1/4 and leave 3/4.
                                switch (iAnzKinder)
                                {
                                    case 0:
                                        zuVerteilender_Anteil = new Bruch(1);
                                        break;
                
                                    case 1:
                                        // Alleinerbe bekommt die Hälfte, Gatte 1/4, Gatte bekommt
                                        // die Hälfte
                                        SetzeQuote(gatte, new Bruch(1, 2), erbBedingung);
                                        zuVerteilender_Anteil = new Bruch(1);
                                        zuVerteilender_Anteil = zuVerteilender_Anteil.Sub( new Bruch(1, 2) );
                                        break;
                
                                        // mehrere Erben, Erbteilung 4
                                    case 2:
                                        // Alleinerbe bekommt die 3/4 davon bekommt der Gatte 1/4, Gatte bekommt
                                        // 1/3
                                        SetzeQuote(gatte, new Bruch(1, 3), erbBedingung);
                                        zuVerteilender_Anteil = new Bruch(1);
                                        zuVerteilender_Anteil = zuVerteilender_Anteil.Sub( new Bruch(1, 3) );
                                        break;
                
                                    default:
                                        SetzeQuote(gatte, new Bruch(1, 4), erbBedingung);
                                        zuVerteilender_Anteil = new Bruch(1);
                                        zuVerteilender_Anteil = zuVerteilender_Anteil.Sub( new Bruch(1, 4) );
                                        break;
                                }
                            }
                            else if (this.personenContainer.ExistOrdnung2Erben(erbBedingung))
                            {
                                SetzeQuote(gatte, new Bruch(1, 2), erbBedingung);
                                zuVerteilender_Anteil = new Bruch(1, 2);
                            }
                            else if (this.personenContainer.AnzErbendeGrosseltern(erbBedingung) > 0)
                            {
                                // With grandparents, the spouse gets 1/2 and the remainder is 1/8
                                // per grandparent counted. Three counted grandparents leave 3/8,
                                // and four leave 4/8.
                                short pAnzahlGrosselternStaemme = this.personenContainer.AnzErbendeGrosseltern(erbBedingung);
                
                                // Der Bruch besagt, dass der Gatte die Hälfte bekommt,
                                // der gatte hätte 1/3 wenn es nur 2 Großelternstämme gäbe.
                                SetzeQuote(gatte, new Bruch(1,2), erbBedingung);
                                zuVerteilender_Anteil = new Bruch(1, 8);
                                zuVerteilender_Anteil = zuVerteilender_Anteil.Mult(pAnzahlGrosselternStaemme);
                            }
                            else // für die gesetzliche Erbfolge kriegt der Gatte alles
                            {
                                // With no relatives at all, the spouse takes 1 and nothing is
                                // left, so no later order runs.
                                SetzeQuote(gatte, new Bruch(1), erbBedingung);
                                zuVerteilender_Anteil = new Bruch(0);
                            }
                        }
                        break;
                
                        // Any other regime gives the spouse nothing and the whole 1 to the
                        // relatives.
                        default:
                            zuVerteilender_Anteil = new Bruch(1);
                            SetzeQuote(gatte, new Bruch(0), erbBedingung);
                            break;
                    }
                }
            }
        
            // Wenn es noch etwas zu verteilen gibt, kommen jetzt die anderen Verwandten dran. Wer erben kann und will wird berechnet.
            if (zuVerteilender_Anteil.Greater(0))
            {
                // The first order is computed whenever a positive remainder is left, even if the
                // spouse branch assigned nothing. In the statutory pass CalcQuoteOrd1 first adds
                // the incoming accumulator to the amount, then overwrites the accumulator with
                // what fell back from the descendants.
                zuVerteilender_Anteil = CalcQuoteOrd1(zuVerteilender_Anteil, erbBedingung, ref ZurueckgefalleneAnteile );
        
                // 1371 (3)
                if ((gatte != null) && (gatte.IsLebend) && (ZurueckgefalleneAnteile.Greater(0)))
                {
                    // Shares that fell back from the descendants go to a living spouse, on top of
                    // what was set above; without one, they are added to the remainder for the
                    // parents' order. Example: ZUGEWINN, spouse 1/2, one inheriting child with
                    // ErbverzichtAnteil 1/2 and no descendants. The child's 1/4 falls back and the
                    // spouse ends at 3/4.
                    SetzeQuote( gatte, ZurueckgefalleneAnteile, erbBedingung );
                }
                else
                {
                    zuVerteilender_Anteil = zuVerteilender_Anteil.Add(ZurueckgefalleneAnteile);
                }
            }
            
            return zuVerteilender_Anteil;
        }

        // --------------------------------------------------------------------------------
        // Private Funktionen für die Berechnung der Kinder bzw. Kindkinder.
        // Die anzuwendenden Normen sind: 1924, 1925, 1930.
        // --------------------------------------------------------------------------------
        Bruch CalcQuoteOrd1( Bruch zuVerteilen, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile )
        {
            // In the statutory pass, shares that already fell back join the amount for the
            // children; in the compulsory pass the accumulator is not added.
            if (erbBedingung == ErbBedingung.Erbteile )
            {
                zuVerteilen = zuVerteilen.Add(ZurueckgefalleneAnteile);
            }
        
            if (this.personenContainer.ExistOrdnung1Erben(erbBedingung))
            {
                // Everything goes down the testator's descendants. What they cannot place comes
                // back only through the accumulator, so the returned remainder is 0. Without
                // first-order heirs, the amount is returned as it is.
                VerteileAnKinder(this.personenContainer.GetErblasser().Handle, zuVerteilen, erbBedingung, out ZurueckgefalleneAnteile);
                zuVerteilen = new Bruch(0);
            }
        
            return zuVerteilen;
        }
        
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        Bruch CalcQuoteOrd2(Bruch zuVerteilen, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile)
        {
            // Without second-order heirs, the amount passes unchanged to the grandparents' order.
            if( !this.personenContainer.ExistOrdnung2Erben( erbBedingung ) )
            {
                return zuVerteilen;
            }

            bool bVaterErbt = false;
            bool bMutterErbt = false;
            Bruch BruchZuVerteilen = new Bruch(0);

            IQuotenPerson vater;
            IQuotenPerson mutter;
            IQuotenPerson errblasser = this.personenContainer.GetErblasser();
            // GetParents may give null for either parent, and a missing parent takes no part.
            this.personenContainer.GetParents(errblasser.Handle, out vater, out mutter);

            #region *** erbt vater ?
            // feststellen, wer erbt
            if (vater != null)
            {
                // A parent takes part if he inherits himself, or counts as dead and has
                // descendants, or has not fully renounced and has descendants. In the last two
                // cases his share goes to his descendants.
                if (vater.IsErbend(erbBedingung))
                {
                    // Plan A - Vater sagt nicht aus und lebt
                    bVaterErbt = true;
                }
                else if (vater.IsAsDead() && this.personenContainer.ExistsAbkoemmling(vater.Handle, erbBedingung))
                {
                    // Plan C - Vater ist ausgeschlagen oder tot
                    bVaterErbt = true;
                }
                else if (!vater.IsVollverzicht(erbBedingung ) && this.personenContainer.ExistsAbkoemmling(vater.Handle, erbBedingung))
                {
                    // Plan B - Vater hat nur teilweise verzichtet
                    bVaterErbt = true;
                }
            }
            #endregion

            #region *** erbt mutter ?
            // The mother is tested the same way as the father, independently of him.
            if (mutter != null)
            {
                // Plan A - Mutter sagt nicht aus und lebt
                if (mutter.IsErbend(erbBedingung))
                {
                    bMutterErbt = true;
                }
                else if (mutter.IsAsDead() && this.personenContainer.ExistsAbkoemmling(mutter.Handle, erbBedingung))
                {
                    // Plan C - Mutter ist ausgeschlagen oder tot
                    bMutterErbt = true;
                }
                else if (!mutter.IsVollverzicht(erbBedingung) && this.personenContainer.ExistsAbkoemmling(mutter.Handle, erbBedingung))
                {
                    // Plan B - Mutter hat nur teilweise verzichtet
                    bMutterErbt = true;
                }
            }
            #endregion
        
            if ((!bVaterErbt) && (!bMutterErbt))
            {
                // es kann zweite Ordnung und Stämme der ersten getrockt gleichzeitig erben.
                // in diesem Fall wäre die zweite Ordung leer und das ganze Erbe würde nach 
                // unten durchgereicht werden. 
                return zuVerteilen;
            }

            /// Erbteilung - das muss vorher sein, da evtl ZufallendeQuoten schon zugewiesen sind
            if (bVaterErbt & bMutterErbt)
            {
                // When both lines take part, each gets half; for example, 1/4 left beside a
                // ZUGEWINN spouse gives 1/8 per parent. A single taking line gets the whole
                // amount.
                BruchZuVerteilen = zuVerteilen.Div(2);
            }
            else if (bVaterErbt | bMutterErbt)
            {
                // hier wäre bis jetzt der Fehler, das dies nicht nach wie vor bei 2/4 so wäre,
                // aber durch die Div(2) vorher ist dieser Fehler weg.
                BruchZuVerteilen = zuVerteilen;
            }

            // Vater erbt
            if (bVaterErbt)
            {
                // A parent who does not inherit himself passes his whole share to his descendants.
                bool bVaterVerteileKinder = (!vater.IsErbend(erbBedingung));
                Bruch BruchZuVerteilenVater = BruchZuVerteilen;
                Bruch BruchZuVerteilenVaterVerzichte = new Bruch(0);
            
                // Quote von Vater auf alle Teilhaber verteilen
                if (vater.IsErbend(erbBedingung))
                {
                    // hat Verzichtsanteile.
                    Bruch BruchAnteilVerzichte = vater.GetVerzichtsAnteil();
        
                    // A partial renunciation splits the share. With GetVerzichtsAnteil 1/2 and 1/8
                    // to place, the father keeps 1/16 and 1/16 goes to his descendants. Without a
                    // renunciation he keeps everything, and the amount for his descendants drops
                    // to zero.
                    if (BruchAnteilVerzichte.Greater(0))
                    {
                        BruchZuVerteilenVaterVerzichte = BruchZuVerteilen.Mult(BruchAnteilVerzichte);
                        BruchZuVerteilenVater = BruchZuVerteilen.Sub(BruchZuVerteilenVaterVerzichte);
        
                        // selber erben
                        bVaterVerteileKinder = true;
                    }    
                    
                    SetzeQuote(vater, BruchZuVerteilenVater, erbBedingung);
        
                    BruchZuVerteilenVater = BruchZuVerteilenVaterVerzichte; // mit dem Rest kommt man später b 742
                }
                // Descendants are served only in the statutory pass, so in the compulsory pass
                // they receive no share through this method.
                if (bVaterVerteileKinder)
                {
                    // (742)
                    if (erbBedingung == ErbBedingung.Erbteile )
                    {
                        /// Ausputzer: Rest verteilen
                        VerteileAnKinder(vater.Handle, BruchZuVerteilenVater, erbBedingung, out ZurueckgefalleneAnteile);
                    }
                }
            }
        
            if (bMutterErbt)
            {
                // The mother's share follows exactly the rules applied to the father above.
                bool bMutterVerteileKinder = (!mutter.IsErbend(erbBedingung));
                Bruch BruchZuVerteilenMutter = BruchZuVerteilen;
                Bruch BruchZuVerteilenMutterVerzichte = new Bruch(0);
                            
                if (mutter.IsErbend(erbBedingung))
                {
                    Bruch BruchAnteilVerzichte = mutter.GetVerzichtsAnteil();
        
                    if (BruchAnteilVerzichte.Greater(0))
                    {
                        BruchZuVerteilenMutterVerzichte = BruchZuVerteilen.Mult(BruchAnteilVerzichte);
                        BruchZuVerteilenMutter = BruchZuVerteilen.Sub(BruchZuVerteilenMutterVerzichte);
        
                        bMutterVerteileKinder = true;
                    }    
                    
                    SetzeQuote(mutter, BruchZuVerteilenMutter, erbBedingung);
        
                    BruchZuVerteilenMutter = BruchZuVerteilenMutterVerzichte;
                }
                if (bMutterVerteileKinder)
                {
                    if (erbBedingung == ErbBedingung.Erbteile )
                    {
                        VerteileAnKinder(mutter.Handle, BruchZuVerteilenMutter, erbBedingung, out ZurueckgefalleneAnteile);
                    }
                }
            }
            // Once any parent line takes part, the whole amount counts as placed and zero is
            // returned, so orders three to five do not run. Shares that fell back among the
            // parents' descendants leave only through the ref parameter.
            return new Bruch(0);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        Bruch CalcQuoteOrd3(Bruch zuVerteilen, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile)
        {
            // Without third-order heirs, the amount passes to order four.
            if( !this.personenContainer.ExistOrdnung3Erben( erbBedingung ) )
            {
                return zuVerteilen;
            }

            IQuotenPerson pGatte = this.personenContainer.GetGatte(this.personenContainer.GetErblasser().Handle);

            IQuotenPerson pVater;
            IQuotenPerson pMutter;
            this.personenContainer.GetParents(this.personenContainer.GetErblasser().Handle, out pVater, out pMutter);

            // The spouse branch runs when the spouse inherits under this pass and the regime is
            // not TEILHABE. Otherwise the grandparents' lines share the estate without a spouse.
            bool bGatteErbt = ((pGatte != null) && (pGatte.IsErbend(erbBedingung)));

            if (bGatteErbt & this.personenContainer.GetGueterstandErblasser() != Gueterstand.NachAuslaendischemRecht )
            {   
                // *** Gatte als Erbe ***

                int Grosselternquote = 16;

                // Each of the four grandparents starts with 1/16, a quarter of the 1/4 left beside
                // a spouse with 3/4. With FORTGESETZTE or SONDERVERMOEGEN the spouse has 1/2, so
                // each grandparent starts with 1/8.
                if (this.personenContainer.GetGueterstandErblasser() == Gueterstand.Guetergemeinschaft ||
                     this.personenContainer.GetGueterstandErblasser() == Gueterstand.Guetertrennung)
                {
                    Grosselternquote = 8;
                }

                // A grandparent who is not found keeps the start share but counts as neither
                // inheriting nor having descendants (AnzAbkoemmlinge -1). The tests below
                // therefore treat him like a grandparent without descendants.
                Bruch GrosselternAnteil = new Bruch(1, Grosselternquote );
                
                // Die 4, 8  Grosseltern( 2 Großmütter, 2 Großväter)
                GrosselternInfo vvInfo = new GrosselternInfo(GrosselternAnteil);
                GrosselternInfo vmInfo = new GrosselternInfo(GrosselternAnteil);
                GrosselternInfo mvInfo = new GrosselternInfo(GrosselternAnteil);
                GrosselternInfo mmInfo = new GrosselternInfo(GrosselternAnteil);

                this.personenContainer.AnzErbendeGrosseltern(erbBedingung);
                
                // anzahl_Gatten and anzahl_Kinder are not counts but sums of the shares freed when
                // both paternal or both maternal grandparents drop out. anzahl_Kinder_andere_seite
                // sums the shares of grandparents who are represented by descendants; that sum
                // ends with the spouse.
                Bruch anzahl_Gatten = new Bruch(0);
                Bruch anzahl_Kinder = new Bruch(0);

                Bruch anzahl_Kinder_andere_seite = new Bruch(0);
                
                // Ermittle Vater- und Großeltern
                IQuotenPerson pVaterVater = null;
                IQuotenPerson pVaterMutter = null;
                IQuotenPerson pMutterVater = null;
                IQuotenPerson pMutterMutter = null;
        
                // GrosselternInfo always reads inheritance and descendants under GESETZLICH, also
                // in the compulsory pass.
                if (pVater != null)
                {
                    this.personenContainer.GetParents(pVater.Handle, out pVaterVater, out pVaterMutter);
                    if (pVaterVater != null)
                    {
                        vvInfo = new GrosselternInfo(pVaterVater.Handle, GrosselternAnteil, ref this.personenContainer);
                    }
                    if (pVaterMutter != null)
                    {
                        vmInfo = new GrosselternInfo(pVaterMutter.Handle, GrosselternAnteil, ref this.personenContainer);
                    }
                }
                if (pMutter != null)
                {   
                    this.personenContainer.GetParents(pMutter.Handle, out pMutterVater, out pMutterMutter);
                    if (pMutterVater != null)
                    {
                        mvInfo = new GrosselternInfo(pMutterVater.Handle, GrosselternAnteil, ref this.personenContainer);
                    }
                    if (pMutterMutter != null)
                    {
                        mmInfo = new GrosselternInfo(pMutterMutter.Handle, GrosselternAnteil, ref this.personenContainer);
                    }
                }        
                
                // Erstmal vom Wert Quote gehen
                // zufallende Quote für Tot
                if ((!vvInfo.ErbtSelbst && vvInfo.AnzAbkoemmlinge <= 0)
                    && (!vmInfo.ErbtSelbst && vmInfo.AnzAbkoemmlinge <= 0))
                {
                    // When both paternal grandparents drop out, their two shares (2/16 under
                    // ZUGEWINN) are set aside in anzahl_Gatten for the maternal pair or the
                    // spouse.
                    vvInfo.ZufallendeQuote = new Bruch(0);
                    vmInfo.ZufallendeQuote = new Bruch(0);
        
                    anzahl_Gatten = anzahl_Gatten.Add(GrosselternAnteil);   // 1/4
                    anzahl_Gatten = anzahl_Gatten.Add(GrosselternAnteil);   // 1/4
                }
                else
                {
                    // vater und vaterGatte tot oder ausgeschlagen
                    if (!vvInfo.ErbtSelbst && vvInfo.AnzAbkoemmlinge <=0) // nicht lebend und keine Abkoemmlinge bzw. ausgeschlagen
                    {
                        // When only one drops out, its share moves to the partner; for example,
                        // the paternal grandmother then holds 2/16. If neither drops out, nothing
                        // changes here.
                        vvInfo.ZufallendeQuote = new Bruch(0);
                        vmInfo.ZufallendeQuote = vmInfo.ZufallendeQuote.Add(GrosselternAnteil);
                    }
                    if (!vmInfo.ErbtSelbst && vmInfo.AnzAbkoemmlinge <= 0 )
                    {
                        // nicht lebend und keine Abkoemmlinge bzw. ausgeschlagen
                        vmInfo.ZufallendeQuote = new Bruch(0);
                        vvInfo.ZufallendeQuote = vvInfo.ZufallendeQuote.Add(GrosselternAnteil);
                    }   
                }
        
                // mutter und mutterGatte tot bzw. ausgeschlagen
                if ((!mvInfo.ErbtSelbst && mvInfo.AnzAbkoemmlinge <= 0)
                    && (!mmInfo.ErbtSelbst && mmInfo.AnzAbkoemmlinge <= 0))
                {
                    mvInfo.ZufallendeQuote = new Bruch(0);
                    mmInfo.ZufallendeQuote = new Bruch(0);
        
                    anzahl_Kinder = anzahl_Kinder.Add(GrosselternAnteil); // 1/4
                    anzahl_Kinder = anzahl_Kinder.Add(GrosselternAnteil); // 1/4
                }
                else
                {
                    // mutter und muttersGatte tot oder ausgeschlagen
                    if (!mvInfo.ErbtSelbst && mvInfo.AnzAbkoemmlinge <=0 ) // nicht lebend und keine Abkoemmlinge bzw. ausgeschlagen
                    {
                        mvInfo.ZufallendeQuote = new Bruch(0);
                        mmInfo.ZufallendeQuote = mmInfo.ZufallendeQuote.Add(GrosselternAnteil);
                    }
                    if (!mmInfo.ErbtSelbst && mmInfo.AnzAbkoemmlinge <=0 ) // nicht lebend und keine Abkoemmlinge bzw. ausgeschlagen
                    {
                        mmInfo.ZufallendeQuote = new Bruch(0);
                        mvInfo.ZufallendeQuote = mvInfo.ZufallendeQuote.Add(GrosselternAnteil);
                    }
                
                }     
                
                
                // With both pairs gone, the spouse's statutory quota is assigned 1 directly,
                // replacing the earlier value without going through SetzeQuote.
                if (anzahl_Gatten.Greater(0) && anzahl_Kinder.Greater(0))
                {
                    // beide Elternpaare tot bzw. ausgeschlagen
                    pGatte.GesetzlicheQuote = new Bruch(1);
                }
                else
                {
                    // When one pair is gone, its freed shares go to the other pair through
                    // RestAnGVPaar. Example: 2/16 is split as 1/16 to each maternal grandparent if
                    // both still take part.
                    if ((anzahl_Gatten.Greater(0) == true) && (anzahl_Kinder.Greater(0) == false)) 
                    {
                        // väterliche Großeltern haben ausgeschlagen
                        // (mutterkinder können 1931(2) hier noch nicht reingrätschen 
                        RestAnGVPaar(anzahl_Gatten, ref mvInfo, ref mmInfo);
                    }
       
                    if ((anzahl_Gatten.Greater(0) == false) && (anzahl_Kinder.Greater(0) == true))
                    {
                        // mütterliche Großeltern haben ausgeschlagen
                        RestAnGVPaar(anzahl_Kinder, ref vvInfo, ref vmInfo);
                    }

            
                    // A grandparent who does not inherit himself gives up his share. With
                    // descendants, the share is added to anzahl_Kinder_andere_seite; without, it
                    // goes to the partner. Each of the four checks reads the partner's value as
                    // already updated by the earlier checks.
                    if (!vvInfo.ErbtSelbst)
                    {
                        if (vvInfo.AnzAbkoemmlinge > 0)
                        {
                            
                            anzahl_Kinder_andere_seite = anzahl_Kinder_andere_seite.Add(vvInfo.ZufallendeQuote);
                        }
                        else
                        {
                            vmInfo.ZufallendeQuote = vmInfo.ZufallendeQuote.Add(vvInfo.ZufallendeQuote);
                        }
                        vvInfo.ZufallendeQuote = new Bruch(0);
                    }
                    
                    if (!vmInfo.ErbtSelbst)
                    {
                        if (vmInfo.AnzAbkoemmlinge > 0)
                        {
                            anzahl_Kinder_andere_seite = anzahl_Kinder_andere_seite.Add( vmInfo.ZufallendeQuote );
                        }
                        else
                        {
                            vvInfo.ZufallendeQuote = vvInfo.ZufallendeQuote.Add( vmInfo.ZufallendeQuote );
                        }
                        vmInfo.ZufallendeQuote = new Bruch(0);
                    }
                    
                    if (!mvInfo.ErbtSelbst)
                    {
                        if (mvInfo.AnzAbkoemmlinge > 0)
                        {
                            anzahl_Kinder_andere_seite = anzahl_Kinder_andere_seite.Add( mvInfo.ZufallendeQuote );
                        }
                        else
                        {
                            mmInfo.ZufallendeQuote = mmInfo.ZufallendeQuote.Add( mvInfo.ZufallendeQuote );
                        }
                        mvInfo.ZufallendeQuote = new Bruch(0);
                    }
                    
                    
                    if (!mmInfo.ErbtSelbst)
                    {
                        if (mmInfo.AnzAbkoemmlinge > 0)
                        {
                            anzahl_Kinder_andere_seite = anzahl_Kinder_andere_seite.Add( mmInfo.ZufallendeQuote );
                        }
                        else
                        {
                            mvInfo.ZufallendeQuote = mvInfo.ZufallendeQuote.Add( mmInfo.ZufallendeQuote ) ;
                        }
                        mmInfo.ZufallendeQuote = new Bruch(0);
                    }
                    
                    // In the statutory pass a positive sum only adds a hint entry. In the
                    // compulsory pass with a disclaiming spouse, the sum is doubled, so 1/16
                    // becomes 1/8.
                    if (erbBedingung == ErbBedingung.Erbteile && anzahl_Kinder_andere_seite.Greater(0))
                    {
                        m_htHinweise["HINWEIS_ORD3_ABK"] = "$$TXT_HINWEIS_ORD3_ABK";
                    }
                    else
                    {
                        if ((pGatte.IsAusschlagung) && ( erbBedingung == ErbBedingung.Pflichtteile ))
                        {
                            anzahl_Kinder_andere_seite = anzahl_Kinder_andere_seite.Mult( 2 );
                        }
                    }

                    // The collected shares are added to the spouse, which adds zero when there are
                    // none. Example: ZUGEWINN, paternal grandfather dead but with descendants, the
                    // others living: the spouse gets a further 1/16 on top of the 3/4 set earlier.
                    SetzeQuote(pGatte, anzahl_Kinder_andere_seite,erbBedingung);  

                    // Only the statutory pass writes the grandparents' quotas, and it assigns
                    // rather than adds, so values set on those persons by other steps are
                    // replaced.
                    if ((erbBedingung == ErbBedingung.Erbteile))
                    {
                        if (pVaterVater != null)
                        {
                            pVaterVater.GesetzlicheQuote = vvInfo.ZufallendeQuote;
                        }
                        if (pVaterMutter != null)
                        {
                            pVaterMutter.GesetzlicheQuote = vmInfo.ZufallendeQuote;
                        }
                        if (pMutterVater != null)
                        {
                            pMutterVater.GesetzlicheQuote = mvInfo.ZufallendeQuote;
                        }
                        if (pMutterMutter != null)
                        {
                            pMutterMutter.GesetzlicheQuote = mmInfo.ZufallendeQuote;
                        }
                    }
                }

            } else {

                // Without an inheriting spouse, each side gets 1/2 of the whole estate, or the
                // whole 1 when the other side has no line. zuVerteilen is not read in this branch.
                Bruch val_pauschale_6 = new Bruch( 1,2 );
                Bruch val_pauschale_6_mutter = new Bruch( 1,2 );

                short anzahl_quote_4_vater = 0;
                short anzahl_quote_4_mutter = 0;
                short anzahl_es_ist_stamm = 0;

                IQuotenPerson val_zuVerteilen_vaterVater = null;
                IQuotenPerson val_zuVerteilen_vaterMutter = null;
                IQuotenPerson val_zuVerteilen_mutterVater = null;
                IQuotenPerson val_zuVerteilen_mutterMutter = null;

                bool b_ist_stamm_zuVerteilen_vaterVater = false;
                bool b_ist_stamm_zuVerteilen_vaterMutter = false;
                bool b_ist_stamm_zuVerteilen_mutterVater = false;
                bool b_ist_stamm_zuVerteilen_mutterMutter = false;

                if (pVater != null)
                {
                    this.personenContainer.GetParents(pVater.Handle, out val_zuVerteilen_vaterVater, out val_zuVerteilen_vaterMutter);

                    // ExistsStamm decides whether a grandparent's line counts, either in person or
                    // through descendants, and the counters track the lines found on each side.
                    if (this.personenContainer.ExistsStamm(val_zuVerteilen_vaterVater, erbBedingung))
                    {
                        b_ist_stamm_zuVerteilen_vaterVater = true;
                        anzahl_quote_4_vater ++;
                        anzahl_es_ist_stamm ++;
                    }

                    if (this.personenContainer.ExistsStamm(val_zuVerteilen_vaterMutter, erbBedingung))
                    {
                        b_ist_stamm_zuVerteilen_vaterMutter = true;
                        anzahl_quote_4_vater ++;
                        anzahl_es_ist_stamm ++;
                    }
                }

                if (pMutter != null)
                {
                    this.personenContainer.GetParents(pMutter.Handle, out val_zuVerteilen_mutterVater, out val_zuVerteilen_mutterMutter);

                    if (this.personenContainer.ExistsStamm(val_zuVerteilen_mutterVater, erbBedingung))
                    {
                        b_ist_stamm_zuVerteilen_mutterVater = true;
                        anzahl_quote_4_mutter ++;
                        anzahl_es_ist_stamm ++;
                    }

                    if (this.personenContainer.ExistsStamm(val_zuVerteilen_mutterMutter, erbBedingung))
                    {
                        b_ist_stamm_zuVerteilen_mutterMutter = true;
                        anzahl_quote_4_mutter ++;
                        anzahl_es_ist_stamm ++;
                    }
                }

                if (anzahl_quote_4_mutter == 0 )
                {
                    val_pauschale_6 = new Bruch(1);
                }
                
                if (anzahl_quote_4_vater == 0 )
                {
                    val_pauschale_6_mutter = new Bruch(1);
                }

                // Two lines on one side split that side's share. With all four lines each gets
                // 1/4; if the paternal grandfather's line is the only one on his side, it gets 1/2
                // while the maternal grandparents get 1/4 each.
                if (b_ist_stamm_zuVerteilen_vaterVater & b_ist_stamm_zuVerteilen_vaterMutter)
                {
                    // VerteileAnStamm returns at once in the compulsory pass, so this branch
                    // assigns nothing there.
                    VerteileAnStamm(val_zuVerteilen_vaterVater.Handle,
                        val_pauschale_6.Div(2), erbBedingung, ref ZurueckgefalleneAnteile);

                    VerteileAnStamm(val_zuVerteilen_vaterMutter.Handle,
                        val_pauschale_6.Div(2), erbBedingung, ref ZurueckgefalleneAnteile);
                }
                else
                {
                    if (b_ist_stamm_zuVerteilen_vaterVater)
                    {
                        VerteileAnStamm(val_zuVerteilen_vaterVater.Handle,
                            val_pauschale_6, erbBedingung, ref ZurueckgefalleneAnteile);
                    }

                    if (b_ist_stamm_zuVerteilen_vaterMutter)
                    {
                        VerteileAnStamm(val_zuVerteilen_vaterMutter.Handle,
                            val_pauschale_6, erbBedingung, ref ZurueckgefalleneAnteile);
                    }
                }

                if (b_ist_stamm_zuVerteilen_mutterVater & b_ist_stamm_zuVerteilen_mutterMutter)
                {
                    VerteileAnStamm(val_zuVerteilen_mutterVater.Handle, 
                                val_pauschale_6_mutter.Div(2),
                                erbBedingung, ref ZurueckgefalleneAnteile);

                    VerteileAnStamm(val_zuVerteilen_mutterMutter.Handle,
                                val_pauschale_6_mutter.Div(2), 
                                erbBedingung, ref ZurueckgefalleneAnteile);
                }
                else
                {
                    if (b_ist_stamm_zuVerteilen_mutterVater )
                    {
                        VerteileAnStamm(val_zuVerteilen_mutterVater.Handle,
                            val_pauschale_6_mutter, erbBedingung, ref ZurueckgefalleneAnteile);
                    }

                    if (b_ist_stamm_zuVerteilen_mutterMutter )
                    {
                        VerteileAnStamm(val_zuVerteilen_mutterMutter.Handle,
                            val_pauschale_6_mutter, erbBedingung, ref ZurueckgefalleneAnteile);
                    }
                }

            }

            // Order three always reports everything as placed, so orders four and five run only
            // when there are no third-order heirs. Fallen-back shares leave only through the ref
            // parameter.
            return new Bruch(0);
        }

        /// <summary>
        /// Hands a freed share bAnteil to a grandparent pair; the parameters are named vvInfo and
        /// mmInfo but receive whichever pair takes the share. If either partner can use it in a way
        /// the condition covers, both get half; otherwise the whole goes to whichever inherits or
        /// has descendants. Example: bAnteil 2/16 with both alive gives 1/16 each. If the first is
        /// dead with descendants and the second dead without, the first gets 2/16.
        /// </summary>
        static void RestAnGVPaar(Bruch bAnteil, ref GrosselternInfo vvInfo, ref GrosselternInfo mmInfo)
        {
            if (vvInfo.ErbtSelbst
                || (vvInfo.AnzAbkoemmlinge > 0 && mmInfo.ErbtSelbst)
                || mmInfo.AnzAbkoemmlinge > 0 )
            {
                vvInfo.ZufallendeQuote = vvInfo.ZufallendeQuote.Add(bAnteil.Div(2));
                mmInfo.ZufallendeQuote = mmInfo.ZufallendeQuote.Add(bAnteil.Div(2));
            }
            else
            {
                if ((vvInfo.ErbtSelbst || vvInfo.AnzAbkoemmlinge > 0))
                {
                    vvInfo.ZufallendeQuote = vvInfo.ZufallendeQuote.Add(bAnteil);
                }
                if ((mmInfo.ErbtSelbst || mmInfo.AnzAbkoemmlinge > 0))
                {
                    mmInfo.ZufallendeQuote = mmInfo.ZufallendeQuote.Add(bAnteil);
                }
            }
        }

        /// <summary>
        /// Erbordnung 4 bekommen im Falle einer gesetzlichenb erbfolge vom Anteil des Erblasser
        /// des restanteil. Es ist kein Ausschlagungstatbestand vorhanden,
        /// also ist Erbordnung 4 ERBEND und steht der Pflichtteil zu.
        /// </summary>
        /// <param name="zuVerteilen">zu verteilender Anteil</param>
        Bruch CalcQuoteOrd4( Bruch zuVerteilen )
        {
            // Order four is computed only for statutory shares, whichever pass is running.
            ErbBedingung erbBedingung = ErbBedingung.Erbteile;
            
            if (!this.personenContainer.ExistOrdnung4Erben( erbBedingung ))
            {
                return zuVerteilen;
            }

            IQuotenPerson pVater;
            IQuotenPerson pMutter;
            // aParents collects the testator's grandparents and aGrossEltern their parents. Only
            // entries for which IsValid holds enter aGrossEltern.
            ArrayList aParents = new ArrayList();
            ArrayList aGrossEltern = new ArrayList();

            this.personenContainer.GetParents( this.personenContainer.GetErblasser().Handle,
                out pVater, out pMutter);

            IQuotenPerson pVaterVater = null;
            IQuotenPerson pVaterMutter = null;
            IQuotenPerson pMutterVater = null;
            IQuotenPerson pMutterMutter = null;

            if ( pVater != null )
            {
                this.personenContainer.GetParents(pVater.Handle, out pVaterVater, out pVaterMutter );

                if (pVaterVater != null)
                {
                    aParents.Add(pVaterVater);
                }
                if (pVaterMutter != null)
                {
                    aParents.Add(pVaterMutter);
                }
            }

            if (pMutter != null)
            {
                this.personenContainer.GetParents(pMutter.Handle, out pMutterVater, out pMutterMutter);

                if (pMutterVater != null)
                {
                    aParents.Add(pMutterVater);
                }
                if (pMutterMutter != null)
                {
                    aParents.Add(pMutterMutter);
                }
            }

            foreach (IQuotenPerson ebene in aParents)
            {
                IQuotenPerson pTempVater = null;
                IQuotenPerson pTempMutter = null;
                this.personenContainer.GetParents( ebene.Handle, out pTempVater, out pTempMutter );

                if ((pTempVater != null) && (pTempVater.IsValid()))
                {
                    aGrossEltern.Add(pTempVater);
                }
                if ((pTempMutter != null) && (pTempMutter.IsValid()))
                {
                    aGrossEltern.Add(pTempMutter);
                }
            }

            // Each person in aGrossEltern with a line counts once, and the amount is split evenly
            // by that count. Example: three lines and 1 to place give 1/3 per line, handed on
            // through VerteileAnStamm.
            short anzahl_Stamm = 0;

            // zu verteilenden Anteil ermitteln
            foreach (IQuotenPerson ebene in aGrossEltern)
            {
                if (this.personenContainer.ExistsStamm(ebene, erbBedingung))
                {
                    anzahl_Stamm ++;
                }
            }

            Bruch val_zufallende_quote = new Bruch(0);

            if (anzahl_Stamm > 0)
            {
                Bruch valueQoutePauschal = zuVerteilen.Div(anzahl_Stamm );

                foreach (IQuotenPerson ebene in aGrossEltern)
                {
                    VerteileAnStamm(ebene.Handle, valueQoutePauschal, erbBedingung, ref val_zufallende_quote);
                }
                // da wird nichts mehr zufallen, also egal!
                return new Bruch(0);
            }

            ArrayList personen;
            // Without any line, the nearest-degree relatives found from aGrossEltern share
            // equally. The divisor counts every person found, while only inheriting ones get their
            // part: four found with one not inheriting gives 1/4 each to three.
            this.personenContainer.ErmittleGradnaechste(aGrossEltern, out personen);
            if (personen.Count>0)
            {
                // ok, es gibt Nächstverwante in 4.Ordnung
                Bruch pauschQuote = zuVerteilen.Div( personen.Count );
            
                foreach (IQuotenPerson person in personen)
                {
                    if (person.IsErbend(ErbBedingung.Erbteile))
                    {
                        SetzeQuote(person, pauschQuote, erbBedingung);
                    }
                }
                return new Bruch(0);
            }

            // With neither lines nor relatives, the amount passes on to order five.
            return zuVerteilen;
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        Bruch CalcQuoteOrd5(Bruch zuVerteilen)
        {
            ErbBedingung erbBedingung = ErbBedingung.Erbteile;
            
            if (!this.personenContainer.ExistOrdnung5Erben(erbBedingung))
            {
                return zuVerteilen;
            }

            // Works like order four one generation further up: aGGEltern holds the valid parents
            // of the entries in aGrossEltern.
            IQuotenPerson pVater;
            IQuotenPerson pMutter;
            ArrayList aParents = new ArrayList();
            ArrayList aGrossEltern = new ArrayList();
            ArrayList aGGEltern = new ArrayList();

            this.personenContainer.GetParents( this.personenContainer.GetErblasser().Handle,
                out pVater, out pMutter);

            IQuotenPerson pVaterVater = null;
            IQuotenPerson pVaterMutter = null;
            IQuotenPerson pMutterVater = null;
            IQuotenPerson pMutterMutter = null;

            if ( pVater != null )
            {
                this.personenContainer.GetParents(pVater.Handle, out pVaterVater, out pVaterMutter );

                if (pVaterVater != null)
                {
                    aParents.Add(pVaterVater);
                }
                if (pVaterMutter != null)
                {
                    aParents.Add(pVaterMutter);
                }
            }

            if (pMutter != null)
            {
                this.personenContainer.GetParents(pMutter.Handle, out pMutterVater, out pMutterMutter);

                if (pMutterVater != null)
                {
                    aParents.Add(pMutterVater);
                }
                if (pMutterMutter != null)
                {
                    aParents.Add(pMutterMutter);
                }
            }

            foreach (IQuotenPerson ebene in aParents)
            {
                IQuotenPerson pTempVater = null;
                IQuotenPerson pTempMutter = null;
                this.personenContainer.GetParents( ebene.Handle, out pTempVater, out pTempMutter );

                if ((pTempVater != null) && (pTempVater.IsValid()))
                {
                    aGrossEltern.Add(pTempVater);
                }
                if ((pTempMutter != null) && (pTempMutter.IsValid()))
                {
                    aGrossEltern.Add(pTempMutter);
                }
            }

            // Urgrosseltern ermitteln
            foreach (IQuotenPerson ebene in aGrossEltern)
            {
                IQuotenPerson pTempVater = null;
                IQuotenPerson pTempMutter = null;
                this.personenContainer.GetParents( ebene.Handle, out pTempVater, out pTempMutter );

                if ((pTempVater != null) && (pTempVater.IsValid()))
                {
                    aGGEltern.Add(pTempVater);
                }
                if ((pTempMutter != null) && (pTempMutter.IsValid()))
                {
                    aGGEltern.Add(pTempMutter);
                }
            }

            // Here the persons themselves must inherit and be valid. Their number splits the
            // amount evenly, so 1/2 over two gives 1/4 each, and their descendants are not
            // consulted.
            short anzahl_Erbend = 0;

            // zu verteilenden Anteil ermitteln
            foreach (IQuotenPerson ebene in aGGEltern)
            {
                if (ebene.IsErbend(erbBedingung) && (ebene.IsValid()))
                {
                    anzahl_Erbend ++;
                }
            }

            if (anzahl_Erbend > 0)
            {
                Bruch quotePauschal = zuVerteilen.Div(anzahl_Erbend );

                foreach (IQuotenPerson ebene in aGGEltern)
                {
                    if (ebene.IsErbend(ErbBedingung.Erbteile) && (ebene.IsValid()))
                    {
                        SetzeQuote(ebene, quotePauschal, erbBedingung);
                    }
                }

                // wird nichts mehr zufallen
                return new Bruch(0);
            }

            ArrayList personen;
            // The fallback to nearest-degree relatives works as in order four. A remainder is
            // returned only when none are found, and it ends in ZuVerteilenderRest.
            this.personenContainer.ErmittleGradnaechste(aGGEltern, out personen);
            if (personen.Count>0)
            {
                // ok, es gibt Nächstverwante in 5.Ordnung
                Bruch pauschQuote = zuVerteilen.Div( personen.Count );
            
                foreach (IQuotenPerson person in personen)
                {
                    if (person.IsErbend(erbBedingung))
                    {
                        SetzeQuote(person, pauschQuote, erbBedingung);
                    }
                }
                return new Bruch(0);
            }
            
            return zuVerteilen;
        }
        
        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "Torderel.DORVAFEN.Basis.Bruch")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        Bruch VerteileAnKinder(int handle, Bruch zuVerteilen, ErbBedingung erbBedingung, out Bruch ZurueckgefalleneAnteile)
        {
            // Distributes zuVerteilen over the children of handle, recursing into the lines of
            // children who renounce, disclaim or do not inherit. The share nobody in this line
            // takes is given back both in the out parameter and as the return value, and the out
            // value starts at zero on every call.
            ZurueckgefalleneAnteile = new Bruch(0);

            // Once more than ten calls are open, this call returns the amount undistributed, with
            // the out value still zero.
            m_iLoopCount++;

            if (m_iLoopCount > 10)
            {
                m_iLoopCount--;
                return zuVerteilen;
            }

            /// das Telefonbuch, auf dass wir uns verlassen...
            /// sobald jemand geerbt hat, wird er aus dieser Liste gestrichen.
            /// am ende der Schleife muss der Rest verteilt werden, insbes. auch
            /// wenn keiner mehr erbtberechtigt ist - denn manche haben vielleicht
            /// nur ausgeschlagen!
            ArrayList aAnkoemmlinge;
            // iAnzahlErbend counts the inheriting children for this pass, while aAnkoemmlinge
            // holds all children considered. Later steps lower iAnzahlErbend for each child whose
            // renunciation or disclaimer frees a share.
            int iAnzahlErbend = this.personenContainer.GetChildren( handle, out aAnkoemmlinge, erbBedingung );

            Bruch proGV = new Bruch(0);

            Bruch val_zufallenderGVAnteil = new Bruch(0);

            ArrayList aVerzAnk = new ArrayList();

            if (iAnzahlErbend > 0)
            {
                // Every child in the list gets an equal base share, whether inheriting or not: 1/2
                // over three children is 1/6 each.
                proGV = zuVerteilen.Div(aAnkoemmlinge.Count);

                // nach ArtVerzicht sortiert:
                // NICHT 0 oben an ( denn wer Vollverzicht hatte erbt nichts )
                // ERBVERZICHT 2 vor PFLICHTTEILVERZICHT 1
                // dann Timestamp nach unten
                SortPersonen( aAnkoemmlinge, PersonSortArt.Verzicht );

                foreach (IQuotenPerson pAnkom in aAnkoemmlinge)
                {
                    // The sort puts children with a renunciation first, so the first
                    // VERZICHT_NICHT ends the renunciation step.
                    if (pAnkom.ArtErbverzicht == ArtErbverzicht.KeinVerzicht)
                    {
                        break;
                    }

                    Bruch ZufallendeQuote = new Bruch(0);

                    // BehandleVerzichte returns false outside the statutory pass, so this step
                    // does nothing in the compulsory pass. When it runs, the renounced part of
                    // proGV is already in ZufallendeQuote and off the child's quota.
                    if ((pAnkom.IsErbend(erbBedingung))
                        && (BehandleVerzichte(pAnkom, proGV, erbBedingung, ref ZufallendeQuote))
                        && (ZufallendeQuote.Greater( 0 )))
                    {
                        --iAnzahlErbend;
                        
                        // A renunciation other than VERZICHT_PFLICHTTEIL, by a child with
                        // descendants, sends the renounced part down that child's line and keeps
                        // the child out of the later steps. The child is then credited proGV.
                        // Example: proGV 1/6 and ErbverzichtAnteil 1/2 give a net quota of 1/6 -
                        // 1/12 = 1/12, and 1/12 goes to the child's descendants.
                        if (pAnkom.ArtErbverzicht != ArtErbverzicht.ErbverzichtGanzerStamm
                            && (pAnkom.ArtErbverzicht != ArtErbverzicht.KeinVerzicht )
                            && (this.personenContainer.ExistsAbkoemmling(pAnkom.Handle, erbBedingung)))
                        {
                            // bei Erbverzicht ist der Anspruch der Abkoemmlinge erloschen, denn 
                            // der verzichtende Abkoemmling wird behandelt, als lebte er nicht.
                            Bruch unsinnig;
                            
                            VerteileAnKinder(pAnkom.Handle, ZufallendeQuote, erbBedingung, out unsinnig );
        
                            // die Abkommen dürfen diesen Verteilungsdurchlauf nicht mehr mitmachen.
                        
                            aVerzAnk.Add(pAnkom);
        
                            ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Add( unsinnig );
                        
                            SetzeQuote( pAnkom, proGV, erbBedingung );
                        }
                        else
                        {
                            // Otherwise the renounced part falls back and is spread over the
                            // children who still inherit.
                            ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Add( ZufallendeQuote );
                        }
                    }
                }
                
                // Children whose renounced part went down their own line are removed only after
                // the loop, because changing an ArrayList inside foreach makes the enumerator
                // throw.
                foreach (IQuotenPerson pAnkom in aVerzAnk)
                {
                    aAnkoemmlinge.Remove(pAnkom);
                }
        
                // pVerzicht keeps the base share for renouncing children, and the others get proGV
                // raised by their part of what fell back. Example: 1/12 fell back over two
                // remaining heirs, adding 1/24 each for a total of 1/6 + 1/24 = 5/24.
                Bruch pVerzicht = proGV;
                val_zufallenderGVAnteil = new Bruch( 0 );

                if (iAnzahlErbend > 0 && ZurueckgefalleneAnteile.Greater(0) )
                {
                    val_zufallenderGVAnteil = ZurueckgefalleneAnteile.Div(iAnzahlErbend);
                    proGV = proGV.Add(val_zufallenderGVAnteil);
                }
        
                // die bis hierhin übriggegebliebenen müssen je nach Anspruch einen Wert erhalten und werden
                // ihrerseits dafür auf den Stamm umgelegt
                foreach (IQuotenPerson pAnkom in aAnkoemmlinge)
                {
                    // In the compulsory pass no renunciation was worked off above, so every
                    // inheriting child gets exactly the base share here.
                    if (pAnkom.IsErbend(erbBedingung))
                    {
                        // Renouncing children still in the list get only the base share, because
                        // their renounced part was subtracted earlier. Each other heir takes its
                        // increment out of ZurueckgefalleneAnteile, which reaches zero after the
                        // last one.
                        if (pAnkom.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                        {
                            SetzeQuote( pAnkom, pVerzicht, erbBedingung);
                        }
                        else
                        {
                            SetzeQuote( pAnkom, proGV, erbBedingung);
                            ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Sub(val_zufallenderGVAnteil);
                        }
                    }
                    else
                    {
                        // A non-inheriting child gets zero, and its base share plus increment goes
                        // to its descendants. The out value of that call replaces
                        // ZurueckgefalleneAnteile.
                        SetzeQuote( pAnkom, new Bruch( 0 ), erbBedingung );

                        // Depp der nicht mehr leben will, bekommt keine Quote!
                        // Normiert in 1924f

                        // Hier gibt aber noch abkoemmlinge des Nichterben,
                        // die dürfen naeturlich nicht ausgelassen werden!
                        VerteileAnKinder(pAnkom.Handle, proGV, erbBedingung, out ZurueckgefalleneAnteile);
                    }
                }

        
                // Disclaimers are worked off only in the statutory pass and only after the shares
                // above are set, because BehandleAuschlagung takes back whatever quota a
                // disclaiming child already holds.
                if (erbBedingung == ErbBedingung.Erbteile )
                {
                    // ausgeschlagenen werden emuliert wie erbende behandelt d.h.
                    // die, die verzichtet haben dürfen nicht mitmachen. Also
                    // VerzichtsArray mit Anw. Array vereinigen
                    foreach (IQuotenPerson pAnkom in aVerzAnk)
                    {
                        aAnkoemmlinge.Add(pAnkom);
                    }
        
                    SortPersonen(aAnkoemmlinge, PersonSortArt.Ausschlagung);
        
                    // After sorting, disclaiming children come first, and the first child who has
                    // not disclaimed ends this loop.
                    foreach (IQuotenPerson pAnkom in aAnkoemmlinge)
                    {
                        if (!(pAnkom.IsAusschlagung))
                        {
                            break;
                        }
                        Bruch ZurueckgefalleneAnteile2 = new Bruch(0);
                        if ((pAnkom.IsErbend(erbBedingung)) 
                            && (BehandleAuschlagung(pAnkom, erbBedingung, ref ZurueckgefalleneAnteile2)) 
                            && ZurueckgefalleneAnteile2.Greater(0))
                        {
                            --iAnzahlErbend;
        
                            // The disclaimed share goes to the child's own descendants. If none of
                            // it comes back, the child leaves the list; otherwise the returned
                            // part is added to what fell back.
                            if (this.personenContainer.ExistsAbkoemmling(pAnkom.Handle, erbBedingung))
                            {
                                Bruch unsinnig;
                                if (VerteileAnKinder( pAnkom.Handle, 
                                                    ZurueckgefalleneAnteile2, 
                                                    erbBedingung,
                                                    out unsinnig ).Equals( 0) )
                                {
                                    // Mann oh Mann, der Nichterbe hat einen Abkoemmling
                                    
                                    // die Abkommen dürfen diesen Verteilungsdurchlauf nicht mehr mitmachen.
                                    aVerzAnk.Add(pAnkom);
            
                                    ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Sub(unsinnig);
                                }
                                else
                                {
                                    ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Add(unsinnig);
                                }
                                
                            }
                            else
                            {
                                // gibt halt keine Kinder mehr, alles was bis hierhin zurücklief wird
                                // dem nächsten übergeben.
                                ZurueckgefalleneAnteile =  ZurueckgefalleneAnteile.Add(ZurueckgefalleneAnteile2);
                            }
                        } // IstZurGVBerechtigt() und BehandleAuschlagung
        
                    }
        
                    // The children removed after the renunciation step rejoined only for the
                    // disclaimer loop. Here they leave again, together with any disclaiming child
                    // whose share fully went to its own line.
                    foreach (IQuotenPerson pAnkom in aVerzAnk)
                    {
                        aAnkoemmlinge.Remove(pAnkom);
                    }
        
                    val_zufallenderGVAnteil = new Bruch(0);

                    // The second spread works like the first. Remaining heirs who did not disclaim
                    // receive only the increment on top of their quota, and that increment is
                    // taken out of ZurueckgefalleneAnteile again.
                    if (iAnzahlErbend > 0 && ZurueckgefalleneAnteile.Greater(0) )
                    {
                        val_zufallenderGVAnteil = ZurueckgefalleneAnteile.Div(iAnzahlErbend);
                        proGV = proGV.Add(val_zufallenderGVAnteil);
                    }
        
                    // die bis hierhin übriggegebliebenen müssen je nach Anspruch einen Wert erhalten und werden
                    // ihrerseits dafür auf den Stamm umgelegt
                    foreach (IQuotenPerson pAnkom in aAnkoemmlinge)
                    {
        
                        if ( pAnkom.IsErbend(erbBedingung))
                        {
                            if ( !pAnkom.IsAusschlagung )
                            {
                                // Ausschlagung keine setzung
                                SetzeQuote( pAnkom, val_zufallenderGVAnteil, erbBedingung);
                                ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Sub(val_zufallenderGVAnteil);
                            }
                        }
                        else
                        {
                            SetzeQuote( pAnkom, new Bruch( 0 ), erbBedingung );
        
                            // Depp der nicht mehr leben will, bekommt keine Quote!
                            // Normiert in 1924f
                            VerteileAnKinder(pAnkom.Handle, val_zufallenderGVAnteil, erbBedingung, out ZurueckgefalleneAnteile);
                        }
                    }
                }

            }
            else
            {
                // Hoppsa...
                ZurueckgefalleneAnteile = zuVerteilen;
            }
            
            // The counter is lowered here, matching the increment at entry. If no child inherited,
            // the whole amount is what is returned as fallen back.
            m_iLoopCount--;
            return ZurueckgefalleneAnteile;
        }
        
        /// <summary>
        /// Runs after both passes and sets PflichtQuote to zero for everyone with a
        /// Pflichtteilsverzicht, overriding what SetzeQuote computed;
        /// GesetzlicheQuoteFuerPflichtteil is left unchanged.
        /// </summary>
        void SetzePflichtteilsverzichte()
        {
            if (this.personenContainer != null)
            {
                foreach (IQuotenPerson person in this.personenContainer.TheCollection)
                {
                    if (person.IsPflichtteilsverzicht)
                    {
                        person.PflichtQuote = new Bruch(0);
                    }
                }
            }
        }

        /// <summary>
        /// Falls der Gatte im Zugewinn ausgeschlagen hat, wird sein pflichtteil auf Null gesetzt,
        /// den anderen wird der Antei l einfach zugeschlagen - alles andere  bei 1923
        /// </summary>
        void SetzePflichtteilNullWegenAusschlagung()
        {
            // A disclaiming spouse keeps the compulsory portion only under ZUGEWINN or
            // GLEICHBERECHTIGUNG. Otherwise the handle stays -1 and no person is exempted.
            IQuotenPerson gatte = this.personenContainer.GetGatte(this.personenContainer.GetErblasser().Handle);
            int handleGatteBehaltePT = -1;

            if (gatte != null)
            {
                if (this.personenContainer.GetGueterstandErblasser() == Gueterstand.Zugewinn
                    || this.personenContainer.GetGueterstandErblasser() == Gueterstand.GesetzlichDDR)
                {
                    handleGatteBehaltePT = gatte.Handle;
                }
            }

            // Every other disclaiming person in the container has PflichtQuote set to zero, after
            // both passes have run.
            foreach (IQuotenPerson person in this.personenContainer.TheCollection)
            {
                if (person.IsAusschlagung && person.Handle != handleGatteBehaltePT)
                {
                    person.PflichtQuote = new Bruch(0);
                }
            }
        }

        /// <summary>
        /// Berechung der Verteilung des übergebenen Anteils auf den übergebenen Stamm.
        /// Ist die Person (der Stamm) kein Abkoemmling und erbt per Verzicht nichts.
        /// </summary>
        Bruch VerteileAnStamm(int handle, Bruch zuVerteilen, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile)
        {
            // In the compulsory pass the amount is returned unchanged and nothing is assigned, so
            // grandparent lines receive no compulsory share through this method.
            if (erbBedingung == ErbBedingung.Pflichtteile )
            {
                return zuVerteilen;
            }

            IQuotenPerson person = this.personenContainer.GetPerson(handle);
            Bruch restZuVerteilen = zuVerteilen;

            // An inheriting head of the line keeps zuVerteilen times BehaltAusVerzichtsAnteil: 1/4
            // with ErbverzichtAnteil 1/2 keeps 1/8 and leaves 1/8 to distribute. A head who does
            // not inherit keeps nothing, and the whole amount stays to distribute.
            if (person.IsErbend(erbBedingung))
            {
                Bruch valZufallende_quote = zuVerteilen.Mult(BehaltAusVerzichtsAnteil(person));
                restZuVerteilen = zuVerteilen.Sub(valZufallende_quote);
                person.GesetzlicheQuote = person.GesetzlicheQuote.Add(valZufallende_quote);
            }

            // The rest goes to the head's descendants unless the renunciation is
            // VERZICHT_PFLICHTTEIL. In that case what VerteileAnKinder reports as fallen back is
            // returned; otherwise the undistributed rest is returned.
            if (restZuVerteilen.Greater(0) && (person.ArtErbverzicht != ArtErbverzicht.ErbverzichtGanzerStamm ))
            {
                return VerteileAnKinder(handle, restZuVerteilen, erbBedingung, out ZurueckgefalleneAnteile);
            }

            return restZuVerteilen;
        }

        /// <summary>
        /// Setze den Quotenwert im Objekt in Abhängigkeit von der Erbbedingung.
        /// </summary>
        /// <param name="p">zu setzende Person</param>
        /// <param name="zuVerteilen">anteil</param>
        /// <param name="erbBedingung">Erbebdingung</param>
        private static void SetzeQuote( IQuotenPerson p, Bruch zuVerteilen, ErbBedingung erbBedingung )
        {
            // Every assignment is an addition, so two calls for one person sum the shares. In the
            // compulsory pass PflichtQuote is recomputed as half the running total: 1/4 then 1/8
            // gives GesetzlicheQuoteFuerPflichtteil 3/8 and PflichtQuote 3/16. Any other
            // ErbBedingung changes nothing.
            switch (erbBedingung)
            {
                case ErbBedingung.Erbteile:
                    p.GesetzlicheQuote = p.GesetzlicheQuote.Add(zuVerteilen);
                    break;

                case ErbBedingung.Pflichtteile:
                    p.GesetzlicheQuoteFuerPflichtteil = p.GesetzlicheQuoteFuerPflichtteil.Add(zuVerteilen);
                    p.PflichtQuote = p.GesetzlicheQuoteFuerPflichtteil.Div(2);
                    break;
            }
        }

        /// <summary>
        /// Wenn jemand einen Verzicht hat:
        /// der bekommt die gesetzliche Erbquote abzüglich den in der DB für den Verzicht gespeicherten Anteil
        /// sofern der Weichling Sachen bekommt, die im Rahmen des Verzichts übergeben wurden, wird dies subtrahiert,
        /// alles übrige geht die Moveable-Feast-Kette entlang und geht erst mal in die Zufallendenquote
        /// </summary>
        /// <param name="p">Person mit Verzicht</param>
        /// <param name="Erbteil">Erbteil der Person</param>
        /// <param name="erbBedingung">Erbbedingung</param>
        /// <param name="ZurueckgefalleneAnteile">zurück gefallener Anteil</param>
        /// <returns>
        /// False, wenn kein Verzicht vorliegt, nicht gesetzlich berechnet wird oder
        /// der Verzichtende nur Pflichtteilsberechtigt sein könnte.
        /// </returns>
        static bool BehandleVerzichte(IQuotenPerson p, Bruch Erbteil, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile)
        {
            // Outside the statutory pass, or with VERZICHT_NICHT, nothing changes and false is
            // returned.
            if ( erbBedingung == ErbBedingung.Erbteile)
            {
                if (p.ArtErbverzicht != ArtErbverzicht.KeinVerzicht)
                {
                    // beim pflichtteilsverzicht ist der Anteil an der Quote erst mal nichtig.
                    // dass halbe später im Rahmen der Pflichtteilsgeschichte die 1/2 Regel
                    // greift wird extra in die Person eingestellt.
                    if (!p.ErbverzichtAnteil.Equals(0))
                    {
                        // The renounced part of Erbteil goes into the accumulator and off the
                        // person's quota before the caller credits Erbteil, so the quota can be
                        // negative until then. Example: Erbteil 1/6 with ErbverzichtAnteil 1/2
                        // moves 1/12.
                        Bruch ZufallendeQuote = Erbteil.Mult(p.ErbverzichtAnteil);

                        ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Add(ZufallendeQuote);
                        
                        p.GesetzlicheQuote = p.GesetzlicheQuote.Sub(ZufallendeQuote);
                    }
                
                    // Returns false only for a compulsory-portion renunciation without
                    // ErbverzichtAnteil. Nothing was moved in that case, so the caller treats the
                    // person as a regular heir.
                    if (!p.IsPflichtteilsverzicht || !p.ErbverzichtAnteil.Equals(0) )
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Nur Gesetzliche Erbfolge
        /// </summary>
        /// <param name="p">Person</param>
        /// <param name="erbBedingung">Erbbedingung</param>
        /// <param name="ZurueckgefalleneAnteile">zurück gefallener Anteil</param>
        /// <returns>
        /// false wenn nicht Ausgeschlagen oder asd, sonst wurde die Quote, die aus
        /// der Gesetzlichen Erbfolge entstanden ist auf ZurueckgefalleneAnteile addiert.
        /// </returns>
        static bool BehandleAuschlagung(IQuotenPerson p, ErbBedingung erbBedingung, ref Bruch ZurueckgefalleneAnteile)
        {
            if (erbBedingung == ErbBedingung.Erbteile)
            {
                // The person's whole current statutory quota moves into the accumulator and is
                // reset to zero. The call therefore only has an effect after the quota has been
                // set, which is the order VerteileAnKinder keeps.
                if (p.IsAusschlagung)
                {
                    ZurueckgefalleneAnteile = ZurueckgefalleneAnteile.Add(p.GesetzlicheQuote);
                    p.GesetzlicheQuote = new Bruch(0);

                    return true;
                }
            }

            return false;
        }

        static void SortPersonen(ArrayList arrKinder, PersonSortArt sortArt)
        {
            // Lists of zero or one entries are left as they are. Otherwise the comparer is chosen
            // from sortArt, with CompareNamen for any value not listed, and the caller's list is
            // reordered in place. ArrayList.Sort is not stable, so entries the comparer treats as
            // equal may change order.
            if (arrKinder.Count > 1)
            {
                IComparer iComp = new CompareNamen();

                switch (sortArt)
                {
                    case PersonSortArt.Ausschlagung:
                        iComp = new CompareAusschlagung();
                        break;

                    case PersonSortArt.Verzicht:
                        iComp = new CompareVerzicht();
                        break;

                    case PersonSortArt.Verwandtschaft:
                        iComp = new CompareVerwandtschaft();
                        break;
                }

                arrKinder.Sort(0, arrKinder.Count, iComp);
            }
        }
        /// <summary>
        /// Umlegung der Eltern auf Bild/Hashtable
        /// </summary>
        /// <param name="person">Person, deren Verwandte eingetragen werden</param>
        /// <param name="hashtablePersonen">Tabelle der Verwandten</param>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        [SuppressMessage("Microsoft.Design", "CA1045:DoNotPassTypesByReference", MessageId = "1#")]
        public void AddVerwandteToTable(IQuotenPerson person, ref Hashtable hashtablePersonen)
        {
            // Writes the spouse, father and mother of person into the table under three fixed
            // keys, with "-" for one that is missing. Hashtable.Add throws ArgumentException if a
            // key is already present, so a table can take only one person; the relatives are
            // looked up in the container stored by BerechneQuoten.
            if (person == null)
            {
                throw new ArgumentNullException("person");
            }

            if (hashtablePersonen == null)
            {
                throw new ArgumentNullException("hashtablePersonen");
            }

            IQuotenPerson pGatte = this.personenContainer.GetGatte(person.Handle);
            if (pGatte != null)
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonGatte, pGatte.NameVornameGeburtsdatum.TextToHtml());
            }
            else
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonGatte, "-");
            }

            IQuotenPerson pVater = null, pMutter = null;
            this.personenContainer.GetParents(person.Handle, out pVater, out pMutter);

            if (pVater != null)
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonVater, pVater.NameVornameGeburtsdatum.TextToHtml());
            }
            else    
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonVater, "-");
            }

            if (pMutter != null)
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonMutter, pMutter.NameVornameGeburtsdatum.TextToHtml());
            }
            else
            {
                hashtablePersonen.Add(QuotenConstants.VarKeyPersonMutter, "-");
            }
        }

        /// <summary>
        /// Wenn jmd verzichtet dann alles plus den kram berechnen was verzichtet wurde.
        /// Denn der bekommt auf jeden fall was und der rest verteilt sich.
        /// </summary>
        /// <param name="person">Person mit Verzicht</param>
        /// <returns><seealso cref="Bruch"/></returns>
        public static Bruch BehaltAusVerzichtsAnteil(IQuotenPerson person)
        {
            if (person == null)
            {
                throw new ArgumentNullException("person");
            }

            // The share kept is 1 minus ErbverzichtAnteil: 1/3 renounced keeps 2/3, and nothing
            // renounced keeps 1.
            return new Bruch(1).Sub(person.ErbverzichtAnteil);
        }

        #region GrosselternInfo
        /// <summary>
        /// Per-grandparent state for the spouse branch of CalcQuoteOrd3: whether the grandparent
        /// inherits, whether he has descendants, and the share currently falling to him. The
        /// calculation moves shares between the four instances.
        /// </summary>
        internal class GrosselternInfo
        {
            #region Constructors
            public GrosselternInfo(Bruch proGV)
            {
                this.m_handePerson      = -1;
                // -1 marks an unknown person; tests of the form AnzAbkoemmlinge <= 0 treat it as
                // having no descendants.
                this.m_anzAbkoemmlinge  = -1;
                m_isErbend              = false;
                this.m_brZufallendeQuote = proGV;
            }

            public GrosselternInfo(int handlePerson, Bruch proGV, ref IPersonenInfoContainer alleP)
                : this(proGV)
            {
                // If the handle is not found, the defaults from the first constructor stay. Both
                // flags are read under GESETZLICH.
                IQuotenPerson pPerson = alleP.GetPerson(handlePerson);
                if (pPerson != null)
                {
                    m_handePerson = pPerson.Handle;
                    m_isErbend = pPerson.IsErbend(ErbBedingung.Erbteile);

                    // AnzAbkoemmlinge holds 1 or 0 as a yes/no flag, not a count of descendants.
                    if (alleP.ExistsAbkoemmling(pPerson.Handle, ErbBedingung.Erbteile))
                    {
                        m_anzAbkoemmlinge = 1;
                    }
                    else
                    {
                        m_anzAbkoemmlinge = 0;
                    }
                }
            }
            #endregion

            #region Properties
            public short AnzAbkoemmlinge
            {
                get
                {
                    return m_anzAbkoemmlinge;
                }
            }

            public bool ErbtSelbst
            {
                get
                {
                    return m_isErbend;
                }
            }

            public Bruch ZufallendeQuote
            {

                get
                {
                    return m_brZufallendeQuote;
                }
                set
                {
                    if (m_brZufallendeQuote != value)
                    {
                        m_brZufallendeQuote = value;
                    }
                }
            }
            #endregion
  
            [SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
            int m_handePerson;
            short m_anzAbkoemmlinge;
            bool m_isErbend;
            Bruch m_brZufallendeQuote;
        }
        #endregion
    }
}
