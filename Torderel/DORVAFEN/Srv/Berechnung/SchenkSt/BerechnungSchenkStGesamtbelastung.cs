/*
 * Totals the rounded taxable amounts and the §23 taxes across all recipients, and builds one row
 * per recipient for a table in the output. Start loops over the input rows once, adding each row
 * to both sums and to a list of per-person hashtables. It then links the list to the value store
 * through a placeholder key and stores both totals. Each call works on a new result object and
 * returns it.
 */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

namespace Torderel.DORVAFEN.Srv.Berechnung.SchenkSt
{
    public sealed class BerechnungSchenkStGesamtbelastung
    {
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")] private WorkContextKeys WorkContext
        { get; set; }

        public BerechneteWerteSchenkStGesamtbelastung Result { get; set; }

        /// <summary>
        /// Start neither fills nor returns this instance; it builds its own local object of the
        /// same type.
        /// </summary>
        private readonly BerechneteWerteSchenkStGesamtbelastung berechneteWerteSchenkStGesamtbelastung =
            new BerechneteWerteSchenkStGesamtbelastung();

        public BerechneteWerteSchenkStGesamtbelastung BerechneteWerte
        {
            get { return berechneteWerteSchenkStGesamtbelastung; }
        }

        public BerechnungSchenkStGesamtbelastung(WorkContextKeys workContext)
        {
            this.WorkContext = workContext;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public BerechneteWerteSchenkStGesamtbelastung Start(
            SchenkStGesamtbelastungInput schenkStGesamtbelastungInput)
        {
            // A null input is rejected before any totals are started.
            Guard.ArgumentNotNull(schenkStGesamtbelastungInput, "schenkStGesamtbelastungInput");

            BerechneteWerteSchenkStGesamtbelastung berechneteWerteSchenkStGesamtbelastung =
                new BerechneteWerteSchenkStGesamtbelastung();

            ArrayList alSchenkStPersonenZeilen = new ArrayList();

            // Each row adds to both sums. Two rows with 10000 and 20000 give a
            // SummeErwerbStpflGerundet of 30000. With no rows, the list stays empty.
            foreach (SchenkStGesamtbelastungZeilenDaten schenkStGesamtbelastungZeilenDaten in schenkStGesamtbelastungInput.SchenkStErgebnisZeilen)
            {
                berechneteWerteSchenkStGesamtbelastung.SummeErwerbStpflGerundet +=
                    schenkStGesamtbelastungZeilenDaten.ErwerbStpflGerundet;
                berechneteWerteSchenkStGesamtbelastung.SummeSteuerBeruecksichtigungPara23 +=
                    schenkStGesamtbelastungZeilenDaten.SteuerBeruecksichtigungPara23;

                Hashtable htPersonenZeile = new Hashtable();
                htPersonenZeile.Add("NAME", schenkStGesamtbelastungZeilenDaten.Name);
                htPersonenZeile.Add("SSTKLTEXT", schenkStGesamtbelastungZeilenDaten.SteuerklasseText);
                // The takeover text key is present only in rows where the donor pays the tax.
                // Other rows lack the key entirely.
                if (schenkStGesamtbelastungZeilenDaten.UebernahmeSteuer)
                {
                    htPersonenZeile.Add("S_UEBERNAHME_STEUER", "$$_$<br>SchenkSt durch Schenker übernommen</br>");
                }
                htPersonenZeile.Add("ErwerbStpflGerundet",
                                    schenkStGesamtbelastungZeilenDaten.ErwerbStpflGerundet);
                htPersonenZeile.Add("SteuerBeruecksichtigungPara23",
                                    schenkStGesamtbelastungZeilenDaten.SteuerBeruecksichtigungPara23);
                alSchenkStPersonenZeilen.Add(htPersonenZeile);
            }

            // Indirection: PERSONEN_ZEILEN holds only the placeholder key, and
            // TabellenverweiseHash maps that same key to the list of rows. Both strings must
            // match.
            berechneteWerteSchenkStGesamtbelastung.BerechneteWerteHash.Add("PERSONEN_ZEILEN", "$$TXT_PERSONEN_ZEILE");
            berechneteWerteSchenkStGesamtbelastung.TabellenverweiseHash.Add("$$TXT_PERSONEN_ZEILE",
                                                                             alSchenkStPersonenZeilen);
            berechneteWerteSchenkStGesamtbelastung.BerechneteWerteHash.Add("SummeErwerbStpflGerundet",
                                                                           berechneteWerteSchenkStGesamtbelastung.
                                                                               SummeErwerbStpflGerundet);
            berechneteWerteSchenkStGesamtbelastung.BerechneteWerteHash.Add("SummeSteuerBeruecksichtigungPara23",
                                                                           berechneteWerteSchenkStGesamtbelastung.
                                                                               SummeSteuerBeruecksichtigungPara23);
            // A fresh object is returned on every call, so repeated calls never add keys to the
            // same store twice.
            return berechneteWerteSchenkStGesamtbelastung;
        }
    }
}
