/*
 * Turns the input for several planning cases into report data for an inheritance and gift tax
 * burden comparison. Start walks each case, builds one hashtable per person row and sums that
 * case's acquisition values and taxes. It then adds the case totals and tax percentage to a case
 * hashtable. ErzeugeAddPersonenzeilentext renders the person rows through the template into text
 * stored in that same hashtable. All case hashtables end up in one list, which the returned object
 * links to its placeholder.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich
{
    /// <summary>
    /// Berechnungen zum Belastungsvergleich
    /// </summary>
    public sealed class BerechnungBelastungsvergleich
    {
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private WorkContextKeys WorkContext { get; set; }

        /// <summary>
        /// Ergebnis der Berechnung
        /// </summary>
        public BerechneteWerteBelastungsvergleich Result { get; set; }

        /// <summary>
        /// Stellt die Ergebnisdaten der Berechnung bereit.
        /// </summary>
        public BerechneteWerteBelastungsvergleich BerechneteWerte
        {
            get
            {
                return this.berechneteWerteBelastungsvergleich;
            }
        }

        readonly BerechneteWerteBelastungsvergleich berechneteWerteBelastungsvergleich = new BerechneteWerteBelastungsvergleich();

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="workContext"></param>
        public BerechnungBelastungsvergleich(WorkContextKeys workContext)
        {
            this.WorkContext = workContext;
        }

        /// <summary>
        /// Startet die Berechnung des Belastungsvergleichs
        /// </summary>
        /// <param name="belastungsvergleichInput">Eingabedaten für den Belastungsvergleich</param>
        /// <param name="textErstellung">Textbausteine</param>
        /// <param name="nameVorlage">Name der Vorlage</param>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public BerechneteWerteBelastungsvergleich Start(BelastungsvergleichInput belastungsvergleichInput, IAuswertungErstellenAnzeigen textErstellung, string nameVorlage)
        {
            // Null inputs, or an empty template name, are rejected here before any case is
            // processed.
            Guard.ArgumentNotNull(belastungsvergleichInput, "belastungsvergleichInput");
            Guard.ArgumentNotNull(textErstellung, "textErstellung");
            Guard.ArgumentNotNullOrEmptyString(nameVorlage, "nameVorlage");

            // Holds one hashtable per planning case in input order; it becomes the row list behind
            // the $$TXT_FALLART_TABELLE placeholder.
            ArrayList planfallzeilenHashList = new ArrayList();
            var BerechneteWerteBelastungsvergleich = new BerechneteWerteBelastungsvergleich();

            foreach (BelastungsvergleichPlanfallDaten belastungsvergleichPlanfallListe in belastungsvergleichInput.BelastungsvergleichPlanfallDatenListe)
            {
                // A new accumulator per case keeps each case's sums separate from the other cases.
                BerechneteWerteBelastungsvergleichJePlanfall berechneteWerteBelastungsvergleichJePlanfall = new BerechneteWerteBelastungsvergleichJePlanfall();

                // planfallHash holds the scalar values of one case; planfallTabellenVerweiseHash
                // maps a placeholder to the person row list so the text renderer can expand it.
                var planfallHash = new Hashtable();
                var planfallTabellenVerweiseHash = new Hashtable();

                planfallHash.Add("SFALLART", belastungsvergleichPlanfallListe.Fallart);
                planfallHash.Add("PLANFALLBEZ", belastungsvergleichPlanfallListe.Planfall);
                planfallHash.Add("WAEHRUNG_LANG", "Euro"); // FB 350410: Währung immer Euro

                ArrayList arrPersonenzeilen = new ArrayList();

                foreach (BelastungsvergleichPersonenZeilenDaten belastungsvergleichPersonenZeile in belastungsvergleichPlanfallListe.BelastungsvergleichPersonenZeilenDaten)
                {
                    var personenzeileHash = new Hashtable();

                    personenzeileHash.Add("NAME", belastungsvergleichPersonenZeile.Erwerber);
                    personenzeileHash.Add("SSTKLTEXT", belastungsvergleichPersonenZeile.SteuerklasseText);
                    personenzeileHash.Add("ErwerbErwerberErbschaftVW", belastungsvergleichPersonenZeile.ErwerbErwerberErbschaftVW);
                    personenzeileHash.Add("ErbStBeruecksichtigungPara23", belastungsvergleichPersonenZeile.ErbStBeruecksichtigungPara23);
                    personenzeileHash.Add("NettoverkehrswertSchenkung", belastungsvergleichPersonenZeile.NettoverkehrswertSchenkung);
                    personenzeileHash.Add("SteuerBeruecksichtigungPara23", belastungsvergleichPersonenZeile.SteuerBeruecksichtigungPara23);

                    // Inheritance sums use ErbStBeruecksichtigungPara23 and gift sums use
                    // SteuerBeruecksichtigungPara23, so the tax figures are those after the Para23
                    // adjustment carried in the input rows.
                    berechneteWerteBelastungsvergleichJePlanfall.SummeErwerbErbStVW += belastungsvergleichPersonenZeile.ErwerbErwerberErbschaftVW;
                    berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSteuerErbSt += belastungsvergleichPersonenZeile.ErbStBeruecksichtigungPara23;
                    berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSchSt += belastungsvergleichPersonenZeile.SteuerBeruecksichtigungPara23;
                    berechneteWerteBelastungsvergleichJePlanfall.ErwerbErwerberSchenkungVW += belastungsvergleichPersonenZeile.NettoverkehrswertSchenkung;

                    arrPersonenzeilen.Add(personenzeileHash);
                }

                // For example, 20,000 gift tax plus 10,000 inheritance tax gives 30,000 total tax,
                // set against the combined gift and inheritance values below.
                decimal gesamtsteuerBetrag = berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSchSt + berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSteuerErbSt;
                planfallHash.Add("GesZuZahlendeSteuer", gesamtsteuerBetrag);
                decimal gesamtvkw = berechneteWerteBelastungsvergleichJePlanfall.ErwerbErwerberSchenkungVW + berechneteWerteBelastungsvergleichJePlanfall.SummeErwerbErbStVW;
                planfallHash.Add("SummeVKWerteGes", gesamtvkw);

                // With a zero total value the SteuerProzentual key is left out entirely, so the
                // template must cope with its absence. Example: 30,000 tax on 200,000 value gives
                // 30000 / 200000 * 100 = 15.
                if (gesamtvkw != 0)
                {
                    decimal steuerAnteilinProzent = gesamtsteuerBetrag / gesamtvkw * 100;
                    planfallHash.Add("SteuerProzentual", steuerAnteilinProzent);
                }

                // Für Textbausteine
                planfallHash.Add("SummeErwerbErbStVW", berechneteWerteBelastungsvergleichJePlanfall.SummeErwerbErbStVW);
                planfallHash.Add("SummeZuZahlendeSteuerErbSt", berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSteuerErbSt);
                planfallHash.Add("ErwerbErwerberSchenkungVW", berechneteWerteBelastungsvergleichJePlanfall.ErwerbErwerberSchenkungVW);
                planfallHash.Add("SummeZuZahlendeSchSt", berechneteWerteBelastungsvergleichJePlanfall.SummeZuZahlendeSchSt);
                // Must run after every case key above is added, because rendering reads
                // planfallHash. Hashtable.Add throws on duplicate keys, so PERSONEN_ZEILEN and
                // FALLART must not be set before this call.
                ErzeugeAddPersonenzeilentext(textErstellung, nameVorlage, planfallTabellenVerweiseHash, arrPersonenzeilen, planfallHash);
                planfallzeilenHashList.Add(planfallHash);
            }

            // FALLART_TABELLEN points to the placeholder whose list holds all case hashtables.
            // PERSONEN_ZEILEN is also registered at top level, but its row lists live only in each
            // case's own reference table.
            BerechneteWerteBelastungsvergleich.BerechneteWerteHash.Add("FALLART_TABELLEN", "$$TXT_FALLART_TABELLE");
            BerechneteWerteBelastungsvergleich.TabellenverweiseHash.Add("$$TXT_FALLART_TABELLE", planfallzeilenHashList);
            BerechneteWerteBelastungsvergleich.BerechneteWerteHash.Add("PERSONEN_ZEILEN", "$$TXT_PERSONEN_ZEILE");
            BerechneteWerteBelastungsvergleich.BerechneteWerteHash.Add("BASISAUSGANGSLAGEBEZ", belastungsvergleichInput.BezeichnungDerBasisausgangslage);

            return BerechneteWerteBelastungsvergleich;
        }

        /// <summary>
        /// Registers the person rows under $$TXT_PERSONEN_ZEILE, renders the template section
        /// starting at TXT_START_PERSONENZEILEN with the case values, and stores the text under
        /// FALLART. ResultText is read straight after the call, so it holds this case's output
        /// before the next case overwrites it.
        /// </summary>
        private static void ErzeugeAddPersonenzeilentext(IAuswertungErstellenAnzeigen textErstellung, string nameVorlage, Hashtable planfallTabellenVerweiseHash, ArrayList arrPersonenZeilen, Hashtable planfallTabellenHash)
        {
            planfallTabellenVerweiseHash.Add("$$TXT_PERSONEN_ZEILE", arrPersonenZeilen);
            planfallTabellenHash.Add("PERSONEN_ZEILEN", "$$TXT_PERSONEN_ZEILE");
            textErstellung.TextAufbereitenExtended(planfallTabellenHash, planfallTabellenVerweiseHash, nameVorlage, string.Empty, "TXT_START_PERSONENZEILEN", true);
            var sb = textErstellung.ResultText;
            // The rendered text is stored with a "$$_$" prefix, the form in which the report
            // receives it as the case's FALLART value.
            planfallTabellenHash.Add("FALLART", "$$_$" + sb);
        }
    }
}
