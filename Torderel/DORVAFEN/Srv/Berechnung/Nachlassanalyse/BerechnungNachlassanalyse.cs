/*
 * Builds the named values and table rows of an estate analysis report from one
 * NachlassanalyseInput, writing everything into a single BerechneteWerteNachlassanalyse. Start
 * runs the sections in a fixed order: acquisitions from the estate, compulsory-portion rights,
 * total benefits, and, only when IsMitTeilungsanordnung is set, partition orders. Each section
 * loops over NachlassanalyseZeilenDatenListe, builds one Hashtable per person and collects them in
 * an ArrayList. That list is stored in TabellenverweiseHash under a key that a BerechneteWerteHash
 * entry names, and the section adds its running totals to Summe properties of the result. All
 * entries go in with Hashtable.Add, so writing a key twice into the same result throws
 * ArgumentException, and each section can run only once per result.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse {
    public sealed class BerechnungNachlassanalyse {
        private const string smiley = "<span style='font-family:WingDings; font-size:150%'>\x004C</span>";
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private WorkContextKeys WorkContext { get; set; }
        /// <summary>
        /// Attribute text appended after the "$$_$" marker in the ACHTUNG1, ACHTUNG2 and ACHTUNG3
        /// entries, so all three warnings carry the same value.
        /// </summary>
        private string roterText = "class=\"Ax\"";
        public BerechnungNachlassanalyse(WorkContextKeys workContext) {
            WorkContext = workContext;
        }

        /// <summary>
        /// Runs the sections against one fresh result object. The Summe totals are accumulated with
        /// +=, so a reused result would carry earlier totals into the sums. Distinct sections use
        /// distinct keys, which lets them share the two hashtables without colliding.
        /// </summary>
        public BerechneteWerteNachlassanalyse Start(NachlassanalyseInput nachlassanalyseInput) {
            Guard.ArgumentNotNull(nachlassanalyseInput, "nachlassanalyseInput");
            BerechneteWerteNachlassanalyse result = new BerechneteWerteNachlassanalyse();
            GetValueAbschnittErwerbeAusNachlass(nachlassanalyseInput, result);
            GetValueAbschnittPflichtteilsrechte(nachlassanalyseInput, result);
            GetValueAbschnittGesamtzuwendungen(nachlassanalyseInput, result);
            // Written here rather than inside a section, so a caller that invokes the section
            // methods directly does not get this key.
            result.BerechneteWerteHash.Add("ZuVerteilNachlassNA", nachlassanalyseInput.ZuVerteilNachlassNA);
            if (nachlassanalyseInput.IsMitTeilungsanordnung) {
                GetValueAbschnittTeilungsanordnungen(nachlassanalyseInput, result);
            }
            return result;
        }

        /// <summary>
        /// Fills the first table, one row per person: the applied quote as Zaehler and Nenner,
        /// estate share, net legacy and net burden amounts, their total, and that total as a
        /// percent of the net estate. It also adds the other-legatees line and checks that willed
        /// quotes add up to one. Totals are written only after
        /// AddZeileAndereVermaechtnisempfaenger, so the S_VT_ values include the unnamed
        /// recipients.
        /// </summary>
        public void GetValueAbschnittErwerbeAusNachlass(NachlassanalyseInput nachlassanalyseInput, BerechneteWerteNachlassanalyse result) {
            Guard.ArgumentNotNull(nachlassanalyseInput, "nachlassanalyseInput");
            Guard.ArgumentNotNull(result, "result");
            ArrayList personenListe = new ArrayList();
            // Starts at zero and is only added to when the estate uses the willed-quota procedure,
            // so for statutory succession it stays zero and is never checked.
            Bruch summeGewillkuerteQuoten = new Bruch(0);
            foreach (NachlassanalyseZeilenDaten personZeilenDaten in nachlassanalyseInput.NachlassanalyseZeilenDatenListe) {
                Hashtable eintrag = new Hashtable();
                eintrag.Add("SERWRBERNAME_LANG", personZeilenDaten.Erwerber);
                eintrag.Add("QUOTZ", personZeilenDaten.AnzuwendendeQuote.Zaehler);
                eintrag.Add("QUOTN", personZeilenDaten.AnzuwendendeQuote.Nenner);
                decimal erbteil = GetErbteil(nachlassanalyseInput, personZeilenDaten);
                eintrag.Add("ERW_ERBTL", erbteil);
                decimal erwerbVermaechtnis = GetErwerbVermaechtnis(personZeilenDaten);
                eintrag.Add("ERW_VERM", erwerbVermaechtnis);
                decimal erwerbAuflagen = GetErwerbAuflagen(personZeilenDaten);
                eintrag.Add("ERW_AUFLAG", erwerbAuflagen);
                decimal erwerbDerPerson = GetErwerbDerPerson(erbteil, erwerbVermaechtnis, erwerbAuflagen);
                eintrag.Add("ERW_ERWERB", erwerbDerPerson);
                decimal prozNachlass;
                prozNachlass = default(decimal);
                // With a zero net estate the percentage would divide by zero, so the row keeps 0
                // instead.
                if (nachlassanalyseInput.NettowertNachlassVorZuwendungNA != decimal.Zero) {
                    prozNachlass = GetProzNachlass(nachlassanalyseInput, erwerbDerPerson);
                }
                eintrag.Add("ERW_PROZ_NACHLASS", prozNachlass);
                // This uses the person's own procedure, while the quota sum below uses the
                // input-level procedure, so the two can differ per row.
                if (personZeilenDaten.ArtErbverteilungsverfahren != Erbverteilungsverfahren.Gewillkuert) {
                    switch (personZeilenDaten.ArtErbverzicht) {
                    case ArtErbverzicht.ErbverzichtZugunstenAbkoemmlingen:
                        eintrag.Add("ART_VERZICHT_NICHT_GEWILL", "$$BST_VERZICHT_ABKOEMMLINGE");
                        break;
                    case ArtErbverzicht.ErbverzichtGanzerStamm:
                        eintrag.Add("ART_VERZICHT_NICHT_GEWILL", "$$BST_VERZICHT_STAMM");
                        break;
                    default:
                        eintrag.Add("ART_VERZICHT_NICHT_GEWILL", string.Empty);
                        break;
                    }
                    // When there is no waiver of the compulsory portion, this key is left out of
                    // the row entirely rather than set to an empty string, unlike the willed-quota
                    // branch below.
                    if (personZeilenDaten.IsPflichtverzicht) {
                        eintrag.Add("IS_PFLICHT_VERZICHT_NICHT_GEWILL", "$$BST_PFLICHTTEILSVERZICHT");
                    }
                } else {
                    eintrag.Add("ART_VERZICHT_NICHT_GEWILL", string.Empty);
                    eintrag.Add("IS_PFLICHT_VERZICHT_NICHT_GEWILL", string.Empty);
                }
                eintrag.Add("IS_AUSSCHLAGUNG", personZeilenDaten.IsAusschlagung ? "$$BST_AUSSCHLAGUNG" : string.Empty);
                // The separator is only added for a person who is heir-entitled or
                // compulsory-entitled and has also disclaimed.
                if (personZeilenDaten.ArtErbverzicht == ArtErbverzicht.ErbverzichtZugunstenAbkoemmlingen
                    || personZeilenDaten.ArtErbverzicht == ArtErbverzicht.ErbverzichtGanzerStamm) {
                    if (personZeilenDaten.IsAusschlagung) {
                        eintrag.Add("TRENNER_TAB1", "$$BST_TRENNER");
                    }
                }
                if (nachlassanalyseInput.ArtErbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert) {
                    summeGewillkuerteQuoten = GetSummeGewillkuerteQuoten(summeGewillkuerteQuoten, personZeilenDaten);
                }
                result.SummeErbteil += erbteil;
                result.SummeVermaechtnis += erwerbVermaechtnis;
                result.SummeAuflagen += erwerbAuflagen;
                result.SummeNachlassErwerb += erwerbDerPerson;
                personenListe.Add(eintrag);
            }
            AddZeileAndereVermaechtnisempfaenger(nachlassanalyseInput, result);
            result.BerechneteWerteHash.Add("NettowertNachlassVorZuwendungNA", nachlassanalyseInput.NettowertNachlassVorZuwendungNA);
            result.BerechneteWerteHash.Add("SARTVERFAHREN", nachlassanalyseInput.ArtErbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert ? "$$BST_GEWILL_QUOTEN" : "$$BST_GESETZ_ERBFOLGE");
            if (nachlassanalyseInput.ArtErbverteilungsverfahren == Erbverteilungsverfahren.Gewillkuert) {
                // Any sum other than exactly one raises the warning. For example, quotes 1/2 and
                // 1/3 give 5/6, which is below one, so ACHTUNG2, STOP2, SUMM_QUOTE and the sum's
                // Zaehler 5 and Nenner 6 are written. When the sum is one, none of these keys
                // exist.
                if (summeGewillkuerteQuoten < new Bruch(1) || summeGewillkuerteQuoten > new Bruch(1)) {
                    result.BerechneteWerteHash.Add("ACHTUNG2", "$$_$" + roterText);
                    result.BerechneteWerteHash.Add("STOP2", "$$_$<span style='font-family:WingDings; font-size:150%'>\x004C</span>");
                    result.BerechneteWerteHash.Add("SUMM_QUOTE", "$$SUMM_QUOT");
                    result.BerechneteWerteHash.Add("S_VT_SUMME_ZAEHLER", summeGewillkuerteQuoten.Zaehler);
                    result.BerechneteWerteHash.Add("S_VT_SUMME_NENNER", summeGewillkuerteQuoten.Nenner);
                }
            }
            // The named value holds the same string that keys the row list in
            // TabellenverweiseHash, which links the placeholder to its rows. The other three
            // sections follow the same pattern.
            result.BerechneteWerteHash.Add("ERWERBE_AUS_NACHLASS_PERSONEN_ZEILEN", "$$TXT_ERWERBE_AUS_NACHLASS_PERSONEN_ZEILE");
            result.TabellenverweiseHash.Add("$$TXT_ERWERBE_AUS_NACHLASS_PERSONEN_ZEILE", personenListe);
            result.BerechneteWerteHash.Add("S_VT_ERBTEIL", result.SummeErbteil);
            result.BerechneteWerteHash.Add("S_VT_VERMAECHT", result.SummeVermaechtnis);
            result.BerechneteWerteHash.Add("S_VT_AUFLAG", result.SummeAuflagen);
            result.BerechneteWerteHash.Add("S_VT_ERWERB", result.SummeNachlassErwerb);
        }

        /// <summary>
        /// Returns a new running total instead of changing the caller's variable, so the caller
        /// must assign the result back.
        /// </summary>
        private static Bruch GetSummeGewillkuerteQuoten(Bruch summeGewillkuerteQuoten, NachlassanalyseZeilenDaten personZeilenDaten) {
            summeGewillkuerteQuoten += personZeilenDaten.AnzuwendendeQuote;
            return summeGewillkuerteQuoten;
        }

        /// <summary>
        /// Rounded to two places with banker's rounding. For example, 50000 of 150000 gives 33.333…
        /// and becomes 33.33, and 25000 of 200000 gives 12.50. The caller must ensure the net
        /// estate is non-zero.
        /// </summary>
        private static decimal GetProzNachlass(NachlassanalyseInput nachlassanalyseInput, decimal erwerbDerPerson) {
            return System.Math.Round(erwerbDerPerson / nachlassanalyseInput.NettowertNachlassVorZuwendungNA * 100, 2, System.MidpointRounding.ToEven);
        }

        /// <summary>
        /// Estate to distribute times the applied quote, rounded to whole units, with halves going
        /// to the even neighbour. For example, 100001 × 1/2 = 50000.5 becomes 50000, and 100003 ×
        /// 1/2 = 50001.5 becomes 50002. The Teilungsanordnungen section reuses this, so both tables
        /// show the same share.
        /// </summary>
        private static decimal GetErbteil(NachlassanalyseInput nachlassanalyseInput, NachlassanalyseZeilenDaten personZeilenDaten) {
            return System.Math.Round(nachlassanalyseInput.ZuVerteilNachlassNA * personZeilenDaten.AnzuwendendeQuote, 0, System.MidpointRounding.ToEven);
        }

        /// <summary>
        /// Net acquisition of a person; legacy and burden amounts are already net of their charges,
        /// so they can be negative and reduce the sum.
        /// </summary>
        private static decimal GetErwerbDerPerson(decimal erbteil, decimal erwerbVermaechtnis, decimal erwerbAuflagen) {
            return erbteil + erwerbVermaechtnis + erwerbAuflagen;
        }

        /// <summary>
        /// Adds the line for legatees and burden beneficiaries who are not listed as persons. Null
        /// inputs count as zero in the sums, but the raw, possibly null, values are stored for
        /// AND_ERW_VERM and AND_ERW_AUFLAG. This method must run before the S_VT_ totals are
        /// written.
        /// </summary>
        private static void AddZeileAndereVermaechtnisempfaenger(NachlassanalyseInput nachlassanalyseInput, BerechneteWerteNachlassanalyse result) {
            result.BerechneteWerteHash.Add("AND_ERW_VERM", nachlassanalyseInput.PBegAndVermaechtVw);
            result.BerechneteWerteHash.Add("AND_ERW_AUFLAG", nachlassanalyseInput.PErwerbeAusAuflagenVw);
            decimal erwerbUnbenannterErwerber = GetErwerbUnbenannterErwerber(nachlassanalyseInput);
            result.BerechneteWerteHash.Add("AND_ERW_ERWERB", erwerbUnbenannterErwerber);
            // Only a positive net estate gets a percentage here, while person rows accept any
            // non-zero value. With zero or negative, AND_ERW_PROZ_NACHLASS is absent.
            if (nachlassanalyseInput.NettowertNachlassVorZuwendungNA > decimal.Zero) {
                decimal prozAmNachlass = GetProzAmNachlass(nachlassanalyseInput, erwerbUnbenannterErwerber);
                result.BerechneteWerteHash.Add("AND_ERW_PROZ_NACHLASS", prozAmNachlass);
            }
            result.SummeVermaechtnis += nachlassanalyseInput.PBegAndVermaechtVw ?? 0;
            result.SummeAuflagen += nachlassanalyseInput.PErwerbeAusAuflagenVw ?? 0;
            result.SummeNachlassErwerb += erwerbUnbenannterErwerber;
        }

        /// <summary>
        /// Unlike GetProzNachlass this value is not rounded, so 50000 of 150000 is stored as
        /// 33.333… with full decimal precision.
        /// </summary>
        private static decimal GetProzAmNachlass(NachlassanalyseInput nachlassanalyseInput, decimal erwerbUnbenannterErwerber) {
            return erwerbUnbenannterErwerber / nachlassanalyseInput.NettowertNachlassVorZuwendungNA * 100;
        }

        private static decimal GetErwerbUnbenannterErwerber(NachlassanalyseInput nachlassanalyseInput) {
            return (nachlassanalyseInput.PBegAndVermaechtVw ?? 0) + (nachlassanalyseInput.PErwerbeAusAuflagenVw ?? 0);
        }

        /// <summary>
        /// Fills the compulsory-portion table. Per person it computes a notional estate share and
        /// the notional compulsory portion, then subtracts what the person already receives to get
        /// a remaining claim, and flags any positive claim that was not disclaimed. Both notional
        /// values are floored, not rounded, so they can differ by one unit from the shares in the
        /// first table.
        /// </summary>
        public void GetValueAbschnittPflichtteilsrechte(NachlassanalyseInput nachlassanalyseInput, BerechneteWerteNachlassanalyse result) {
            Guard.ArgumentNotNull(nachlassanalyseInput, "nachlassanalyseInput");
            Guard.ArgumentNotNull(result, "result");
            ArrayList personenListe = new ArrayList();
            foreach (NachlassanalyseZeilenDaten personenZeilenDaten in nachlassanalyseInput.NachlassanalyseZeilenDatenListe) {
                Hashtable eintrag = new Hashtable();
                eintrag.Add("SERWRBERNAME_LANG", personenZeilenDaten.Erwerber);
                eintrag.Add("P_QUOTZ", personenZeilenDaten.Pflichtquote.Zaehler);
                eintrag.Add("P_QUOTN", personenZeilenDaten.Pflichtquote.Nenner);
                decimal erbteilRechnerisch = GetErbteilRechnerisch(nachlassanalyseInput, personenZeilenDaten);
                eintrag.Add("ERW_ERBTL_RECHN", erbteilRechnerisch);
                decimal pflichtteilRechnerisch = GetPflichtteilRechnerisch(nachlassanalyseInput, personenZeilenDaten);
                eintrag.Add("ERW_PFLICHTANSPRUCH", pflichtteilRechnerisch);
                decimal vermaechtnisOhneLast = GetVermaechtnisOhneLast(personenZeilenDaten);
                vermaechtnisOhneLast = vermaechtnisOhneLast.AsZeroIfNegative();
                eintrag.Add("ERW_VERM_OHNELAST", vermaechtnisOhneLast);
                eintrag.Add("ERW_AUFLAG_OHNELAST", personenZeilenDaten.ErwerbAusAuflagen);
                eintrag.Add("ErwPflichtteilAbfindung", personenZeilenDaten.ErwPflichtteilAbfindung);
                // Pflichtteilsrestanspruch
                decimal pflichtteilsrestanspruch = GetPflichtteilsrestanspruch(pflichtteilRechnerisch, erbteilRechnerisch, vermaechtnisOhneLast, personenZeilenDaten);
                pflichtteilsrestanspruch = pflichtteilsrestanspruch.AsZeroIfNegative();
                // With a zero compulsory quote the floored portion is already 0, so the remaining
                // claim becomes 0. With a waiver, the remaining claim and the portion counted in
                // the total are both set to 0.
                if (personenZeilenDaten.Pflichtquote.Zaehler == 0 || personenZeilenDaten.IsPflichtverzicht) {
                    pflichtteilsrestanspruch = decimal.Zero;
                    pflichtteilRechnerisch = decimal.Zero;
                }
                eintrag.Add("ERW_PFLICHTANSPRUCH_REST", pflichtteilsrestanspruch);
                // The warning is added only for a positive remaining claim of a person who has not
                // disclaimed, so for a disclaiming person the keys are absent even when a claim
                // remains.
                if (!personenZeilenDaten.IsAusschlagung && pflichtteilsrestanspruch > decimal.Zero) {
                    eintrag.Add("ACHTUNG1", "$$_$" + roterText);
                    eintrag.Add("STOP1", "$$_$<span style='font-family:WingDings; font-size:150%'>\x004C</span>");
                }
                // For the willed-quota procedure this key is not written at all, while
                // IS_AUSSCHLAGUNG is always written.
                if (personenZeilenDaten.ArtErbverteilungsverfahren != Erbverteilungsverfahren.Gewillkuert) {
                    eintrag.Add("IS_PFLICHT_VERZICHT", personenZeilenDaten.IsPflichtverzicht ? "$$BST_PFLICHTTEILSVERZICHT" : string.Empty);
                }
                eintrag.Add("IS_AUSSCHLAGUNG", personenZeilenDaten.IsAusschlagung ? "$$BST_AUSSCHLAGUNG" : string.Empty);
                if (personenZeilenDaten.IsPflichtverzicht && personenZeilenDaten.IsAusschlagung) {
                    eintrag.Add("TRENNER_TAB2", "$$BST_TRENNER");
                }
                // These totals use the values after the waiver adjustment above, so a waiving
                // person adds zero to SummePflichtteile.
                result.SummeAnteilRechnerisch += erbteilRechnerisch;
                result.SummePflichtteile += pflichtteilRechnerisch;
                result.SummePflichtErbersatz += personenZeilenDaten.ErwPflichtteilAbfindung;
                personenListe.Add(eintrag);
            }
            result.BerechneteWerteHash.Add("PflichtErbersatz", nachlassanalyseInput.PflichtteilBeansprucht);
            result.BerechneteWerteHash.Add("NachlZuzglGeltendGemPflichtteile", nachlassanalyseInput.NachlZuzglGeltendGemPflichtteile);
            result.BerechneteWerteHash.Add("NachlassFuerPflichtteilsanspruch", nachlassanalyseInput.NachlassFuerPflichtteilsanspruch);
            result.BerechneteWerteHash.Add("PFLICHTTEILSRECHTE_PERSONEN_ZEILEN", "$$TXT_PFLICHTTEILSRECHTE_PERSONEN_ZEILE");
            result.TabellenverweiseHash.Add("$$TXT_PFLICHTTEILSRECHTE_PERSONEN_ZEILE", personenListe);
            result.BerechneteWerteHash.Add("SummeAnteilRechnerisch", result.SummeAnteilRechnerisch);
            result.BerechneteWerteHash.Add("S_VT_PFLICHTTEILE", result.SummePflichtteile);
            result.BerechneteWerteHash.Add("S_PflichtErbersatz", result.SummePflichtErbersatz);
        }

        /// <summary>
        /// Subtracts everything the person already gets: notional share, legacies without the
        /// other-legacy burden, burden acquisitions and compulsory-portion settlement. The caller
        /// applies AsZeroIfNegative to the result.
        /// </summary>
        private static decimal GetPflichtteilsrestanspruch(decimal pflichtteilRechnerisch, decimal erbteilRechnerisch, decimal vermaechtnisOhneLast, NachlassanalyseZeilenDaten personZeilenDaten) {
            return pflichtteilRechnerisch - erbteilRechnerisch - vermaechtnisOhneLast - personZeilenDaten.ErwerbAusAuflagen - personZeilenDaten.ErwPflichtteilAbfindung;
        }

        /// <summary>
        /// Same as GetErwerbVermaechtnis but without subtracting BelastungAusAndereVermaechtnisse,
        /// so burdens from other legacies do not count against the compulsory claim.
        /// </summary>
        private static decimal GetVermaechtnisOhneLast(NachlassanalyseZeilenDaten personZeilenDaten) {
            return personZeilenDaten.ErwerbAusSachvermaechtnissen
                - personZeilenDaten.SchuldenAusDirekterVerfuegungVmVw
                + personZeilenDaten.ErwerbAusAndereVermaechtnisse;
        }

        /// <summary>
        /// Floored, so 250001 × 1/4 = 62500.25 becomes 62500, and a fraction never rounds up in the
        /// person's favour.
        /// </summary>
        private static decimal GetPflichtteilRechnerisch(NachlassanalyseInput nachlassanalyseInput, NachlassanalyseZeilenDaten personZeilenDaten) {
            return System.Math.Floor(nachlassanalyseInput.NachlassFuerPflichtteilsanspruch * personZeilenDaten.Pflichtquote);
        }

        /// <summary>
        /// Compulsory portions claimed are added back before applying the quote. For example,
        /// (300000 + 50000) × 1/4 = 87500. Flooring drops any remainder.
        /// </summary>
        private static decimal GetErbteilRechnerisch(NachlassanalyseInput nachlassanalyseInput, NachlassanalyseZeilenDaten personZeilenDaten) {
            return System.Math.Floor((nachlassanalyseInput.ZuVerteilNachlassNA + nachlassanalyseInput.PflichtteilBeansprucht) * personZeilenDaten.AnzuwendendeQuote);
        }

        /// <summary>
        /// The method reads no instance state, hence the suppression.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public void GetValueAbschnittGesamtzuwendungen(NachlassanalyseInput nachlassanalyseInput, BerechneteWerteNachlassanalyse result) {
            Guard.ArgumentNotNull(nachlassanalyseInput, "nachlassanalyseInput");
            Guard.ArgumentNotNull(result, "result");
            ArrayList personenListe = new ArrayList();
            // Recomputes each person's net acquisition with the same helpers as the first table,
            // so ERW_ERWERB matches there for each person.
            foreach (NachlassanalyseZeilenDaten personenZeilenDaten in nachlassanalyseInput.NachlassanalyseZeilenDatenListe) {
                Hashtable eintrag = new Hashtable();
                eintrag.Add("SERWRBERNAME_LANG", personenZeilenDaten.Erwerber);
                decimal erbteil = GetErbteil(nachlassanalyseInput, personenZeilenDaten);
                decimal erwerbVermaechtnis = GetErwerbVermaechtnis(personenZeilenDaten);
                decimal erwerbAuflagen = GetErwerbAuflagen(personenZeilenDaten);
                decimal erwerbDerPerson = GetErwerbDerPerson(erbteil, erwerbVermaechtnis, erwerbAuflagen);
                eintrag.Add("ERW_ERWERB", erwerbDerPerson);
                eintrag.Add("PVzGD_SaT_GesamtwertVerteilungsuebersichtVW_mit_Schuld", personenZeilenDaten.GesamtVerteilungsUebersichtMitSchuld);
                // Personal pensions and insurances are added together into one column and one
                // total.
                decimal versRente = personenZeilenDaten.PersoenlicheRenteEinzelerfassungVwMitHiBliBez
                    + personenZeilenDaten.PersoenlicheVersicherungEinzelerfassungVwMitHiBliBez;
                eintrag.Add("PVersicherungen_Renten_Steuerfr_und_Steuerpfl", versRente);
                eintrag.Add("SteuerZuZahlenGerundet", personenZeilenDaten.SteuerZuZahlenGerundet);
                eintrag.Add("PflichtteilAbfindung", personenZeilenDaten.PflichtteilAbfindung);
                eintrag.Add("GueterTatsZugewinn", personenZeilenDaten.GueterTatsZugewinn);
                eintrag.Add("SonstigerErwerb", personenZeilenDaten.SonstigerErwerb);
                eintrag.Add("Aufwendungen", personenZeilenDaten.Aufwendungen);
                eintrag.Add("NettoerwerbVW", personenZeilenDaten.NettoerwerbVW);
                // SummeErwerb covers named persons only, while SummeNachlassErwerb from the first
                // section also includes the other-legatees line, so the two totals can differ by
                // that amount.
                result.SummeErwerb += erwerbDerPerson;
                result.SummeAusserhalbNachlass += personenZeilenDaten.GesamtVerteilungsUebersichtMitSchuld;
                result.SummeVersRenten += versRente;
                result.SummeGesErwerb += personenZeilenDaten.NettoerwerbVW;
                result.SummeErbSt += personenZeilenDaten.SteuerZuZahlenGerundet;
                personenListe.Add(eintrag);
            }
            // Tabellen-Platzhalter
            result.BerechneteWerteHash.Add("GESAMTZUWENDUNGEN_PERSONEN_ZEILEN", "$$TXT_GESAMTZUWENDUNGEN_PERSONEN_ZEILE");
            result.TabellenverweiseHash.Add("$$TXT_GESAMTZUWENDUNGEN_PERSONEN_ZEILE", personenListe);
            // Gesamtsummen
            result.BerechneteWerteHash.Add("SummeErwerb", result.SummeErwerb);
            result.BerechneteWerteHash.Add("SummePVzGD_SaT_Gesamtzuwendung_ausserhalb_NachlassVW", result.SummeAusserhalbNachlass);
            result.BerechneteWerteHash.Add("SummeVersRenten", result.SummeVersRenten);
            result.BerechneteWerteHash.Add("SummeGesErwerb", result.SummeGesErwerb);
            result.BerechneteWerteHash.Add("SummeErbSt", result.SummeErbSt);
        }

        private static decimal GetErwerbAuflagen(NachlassanalyseZeilenDaten personZeilenDaten) {
            return personZeilenDaten.ErwerbAusAuflagen - personZeilenDaten.BelastungAusAuflagen;
        }

        private static decimal GetErwerbVermaechtnis(NachlassanalyseZeilenDaten personZeilenDaten) {
            return personZeilenDaten.ErwerbAusSachvermaechtnissen
                - personZeilenDaten.SchuldenAusDirekterVerfuegungVmVw
                + personZeilenDaten.ErwerbAusAndereVermaechtnisse
                - personZeilenDaten.BelastungAusAndereVermaechtnisse;
        }

        /// <summary>
        /// Compares each person's estate share with the value allotted to them by partition orders.
        /// It uses two passes: the first totals all partition orders to get the undistributed
        /// remainder, and the second splits that remainder by quote and computes each balance. The
        /// second loop needs the first to finish, because GetRestnachlass reads
        /// result.NachlassNichtVerteilt.
        /// </summary>
        public void GetValueAbschnittTeilungsanordnungen(NachlassanalyseInput nachlassanalyseInput, BerechneteWerteNachlassanalyse result) {
            Guard.ArgumentNotNull(nachlassanalyseInput, "nachlassanalyseInput");
            Guard.ArgumentNotNull(result, "result");
            ArrayList personenListe = new ArrayList();
            // Start already calls this section only when the flag is set, so this check matters
            // only for a direct caller.
            if (nachlassanalyseInput.IsMitTeilungsanordnung) {
                result.BerechneteWerteHash.Add("EXPE", "$$ANALYSE_TA");
                result.BerechneteWerteHash.Add("UEBERSICHT_TA", "$$_$<a href='#Analyse_TA'>Übersicht Analyse Teilungsanordnungen</a>");
            }
            foreach (NachlassanalyseZeilenDaten personenZeilenDaten in nachlassanalyseInput.NachlassanalyseZeilenDatenListe) {
                // Summe Teilungsanordnungen im Nachlass
                result.SummeTaNachlass += personenZeilenDaten.ErwTeilungsanordnung;
            }
            // Nachlass nicht verteilt
            result.NachlassNichtVerteilt = nachlassanalyseInput.ZuVerteilNachlassNA - result.SummeTaNachlass;
            foreach (NachlassanalyseZeilenDaten personenZeilenDaten in nachlassanalyseInput.NachlassanalyseZeilenDatenListe) {
                Hashtable eintrag = new Hashtable();
                eintrag.Add("SERWRBERNAME_LANG", personenZeilenDaten.Erwerber);
                decimal erbteil = GetErbteil(nachlassanalyseInput, personenZeilenDaten);
                eintrag.Add("ERW_ERBTL_TA", erbteil);
                eintrag.Add("ERW_TEILANO", personenZeilenDaten.ErwTeilungsanordnung);
                decimal restnachlass = GetRestnachlass(result, personenZeilenDaten);
                eintrag.Add("ERW_RESTNACHLASS", restnachlass);
                // Ausgleichszahlung
                decimal ausgleichszahlung = erbteil - (personenZeilenDaten.ErwTeilungsanordnung + restnachlass);
                // Only negative balances are summed, with their sign flipped. In the example above
                // S_AUSGL_GES becomes 60000, while the positive 60000 appears only in the second
                // person's row.
                if (ausgleichszahlung < decimal.Zero) {
                    result.Ausgleichszahlung += ausgleichszahlung * -1;
                }
                // The warning compares the share with the partition order alone, without the
                // remainder share. In the example it flags the first person (150000 − 180000 < 0)
                // but not the second.
                if (erbteil - personenZeilenDaten.ErwTeilungsanordnung < decimal.Zero) {
                    eintrag.Add("ACHTUNG3", "$$_$" + roterText);
                    eintrag.Add("STOP3", "$$_$<span style='font-family:WingDings; font-size:150%'>\x004C</span>");
                }
                eintrag.Add("ERW_ANSPR", ausgleichszahlung);
                result.SummeTaErbteil += erbteil;
                result.SummeRestnachlass += restnachlass;
                personenListe.Add(eintrag);
            }
            result.BerechneteWerteHash.Add("TEILUNGSANORDNUNGEN_PERSONEN_ZEILEN", "$$TXT_TEILUNGSANORDNUNGEN_PERSONEN_ZEILE");
            result.TabellenverweiseHash.Add("$$TXT_TEILUNGSANORDNUNGEN_PERSONEN_ZEILE", personenListe);
            result.BerechneteWerteHash.Add("S_NACHL_TEILANO", result.SummeTaNachlass);
            // SUMM_RESTNACHLASS takes the undistributed remainder rather than the
            // SummeRestnachlass accumulated in the loop above.
            result.BerechneteWerteHash.Add("SUMM_RESTNACHLASS", result.NachlassNichtVerteilt);
            result.BerechneteWerteHash.Add("S_VT_ERBTEIL_TA", result.SummeTaErbteil);
            result.BerechneteWerteHash.Add("S_NACHL_NINOT", result.NachlassNichtVerteilt);
            result.BerechneteWerteHash.Add("S_AUSGL_GES", result.Ausgleichszahlung);
        }

        /// <summary>
        /// Not rounded, unlike GetErbteil. For example, 100001 undistributed at quote 1/3 keeps all
        /// its decimal places, so the balance in ERW_ANSPR can carry fractions.
        /// </summary>
        private static decimal GetRestnachlass(BerechneteWerteNachlassanalyse result, NachlassanalyseZeilenDaten personZeilenDaten) {
            return result.NachlassNichtVerteilt * personZeilenDaten.AnzuwendendeQuote;
        }
    }
}
