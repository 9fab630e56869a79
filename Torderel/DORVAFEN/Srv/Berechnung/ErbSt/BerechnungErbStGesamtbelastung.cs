/*
 * Turns the per-heir results of an inheritance tax run into one output object. It adds every
 * heir's SteuerBeruecksichtigungPara23 into a grand total and builds one Hashtable row per heir
 * for a table. Each row holds the heir's texts, share and amounts, the fixed household and
 * other-items allowances chosen by relationship and tax class, and remaining allowances that the
 * private helpers floor at zero. Start links the rows to the output through a placeholder token
 * and returns a new result on each call; the constructor only stores the work context.
 */
#region Using

using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;

#endregion

namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    #region BerechnungErbStGesamtbelastung
    public sealed class BerechnungErbStGesamtbelastung
    {
        /// <summary>
        /// Created once with the calculator and exposed through BerechneteWerte; Start neither
        /// reads nor fills this instance but builds and returns its own.
        /// </summary>
        readonly BerechneteWerteErbStGesamtbelastung berechneteWerteErbStGesamtbelastung = new BerechneteWerteErbStGesamtbelastung();

        #region Properties WorkContext

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        WorkContextKeys WorkContext { get; set; }

        #endregion Properties WorkContext

        #region Properties Result

        public BerechneteWerteErbStGesamtbelastung Result { get; set; }

        #endregion Properties Result


        public BerechneteWerteErbStGesamtbelastung BerechneteWerte
        {
            get
            {
                return berechneteWerteErbStGesamtbelastung;
            }
        }

        #region Methoden

        public BerechnungErbStGesamtbelastung(WorkContextKeys workContext)
        {
            WorkContext = workContext;
        }

        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public BerechneteWerteErbStGesamtbelastung Start(ErbStGesamtbelastungInput erbStGesamtbelastungInput)
        {
            Guard.ArgumentNotNull(erbStGesamtbelastungInput, "erbStGesamtbelastungInput");

            BerechneteWerteErbStGesamtbelastung result = new BerechneteWerteErbStGesamtbelastung();

            // Rows are kept in input order; an empty heir list produces an empty table and leaves
            // the total at its initial value.
            ArrayList personenListeDetail = new ArrayList();

            foreach (var hashResultPersonen in erbStGesamtbelastungInput.ErbStErgebnisProBerechtigter)
            {
                // Summe der Gesamtbelastung aus allen Berechtigten in den Detailinformationen (Warnungen gehören nicht zur Gesamtbelastung)
                result.SummeGesamtbelastungErbStAlle = result.SummeGesamtbelastungErbStAlle + hashResultPersonen.SteuerBeruecksichtigungPara23;

                // A fresh Hashtable is needed for each heir because Hashtable.Add throws on a
                // duplicate key, and every row uses the same key names.
                Hashtable personenHash = new Hashtable();

                personenHash.Add("NAME", hashResultPersonen.Name);
                personenHash.Add("SSTKLTEXT", hashResultPersonen.SteuerklasseText);
                personenHash.Add("SSTKLBESCHREIBUNG", hashResultPersonen.SteuerklasseBeschreibung);

                personenHash.Add("ErbquoteZaehler", hashResultPersonen.ErbquoteZaehler);
                personenHash.Add("ErbquoteNenner", hashResultPersonen.ErbquoteNenner);

                personenHash.Add("ErwerbSteuerpflichtigNachRundungAnz", hashResultPersonen.ErwerbSteuerpflichtigNachRundungAnz);
                personenHash.Add("SteuerBeruecksichtigungPara23", hashResultPersonen.SteuerBeruecksichtigungPara23);

                // Details für Tabelle
                personenHash.Add("HausratGesamt", hashResultPersonen.HausratGesamt);
                personenHash.Add("AndereGegenstaendeGesamt", hashResultPersonen.AndereGegenstaendeGesamt);


                // Freibeträge der aktuellen Person  ----
                Decimal personFBHausrat = 0m;
                Decimal personFBAndereGegenstaende = 0m;

                // The partner test comes first, so a partner gets 41000 and 12000 whatever the tax
                // class. Classes II and III get 12000 and 0, and every other case keeps both at 0.
                // Example: a partner in class II gets FBHausrat 41000, not 12000.
                if (hashResultPersonen.BeziehungZuAnkerperson == BeziehungZuAnkerperson.Partner
                    || hashResultPersonen.Steuerklasse == Steuerklasse.I)
                {
                    personFBHausrat = 41000m;
                    personFBAndereGegenstaende = 12000m;
                }
                else if (hashResultPersonen.Steuerklasse == Steuerklasse.II
                    || hashResultPersonen.Steuerklasse == Steuerklasse.III)
                {
                    personFBHausrat = 12000m;
                    personFBAndereGegenstaende = 0;
                }

                personenHash.Add("FBHausrat", personFBHausrat);
                personenHash.Add("FBAndereGegenstaende", personFBAndereGegenstaende);
                personenHash.Add("FBPersonen", hashResultPersonen.FBPersonen);

                // 16  ----
                personenHash.Add("RestFBHausrat", GetRestHausrat(hashResultPersonen, personFBHausrat));
                personenHash.Add("RestFBAndereGegenstaende", GetRestAndereGegenst(hashResultPersonen, personFBAndereGegenstaende));

                personenHash.Add("ErwerbVorAbzugFreibetrag", hashResultPersonen.ErwerbVorAbzugFreibetrag);

                // Computed the same way from FBPersonen. Example: FBPersonen 400000 and
                // ErwerbVorAbzugFreibetrag 150000 give 250000.
                Decimal restFreibetrag16 = GetRestFreibetrag(hashResultPersonen, hashResultPersonen.ErwerbVorAbzugFreibetrag);

                personenHash.Add("RestFreibetrag16", restFreibetrag16);

                personenHash.Add("VersorgungsFB", hashResultPersonen.VersorgungsFreibetrag);

                // 17
                personenHash.Add("KuerzungVersBezRW", GetKuerzung(hashResultPersonen));
                personenHash.Add("RestFreibetrag17", hashResultPersonen.RestFreibetrag17);


                personenListeDetail.Add(personenHash);
            }


            // Übergabe an Ergebnisliste
            result.BerechneteWerteHash.Add("PERSONEN_ZEILEN", "$$TXT_PERSONEN_ZEILE");
            result.TabellenverweiseHash.Add("$$TXT_PERSONEN_ZEILE", personenListeDetail);

            // Summe der Gesamtbelastung aus allen Berechtigten in den Berechneten Werten (Bei den Warnungen wird die Gesamtbelastung ebenfalls ausgegeben, obwohl sie in die summe 0 einfließt)
            result.BerechneteWerteHash.Add("GesamtbelastungErbStAlle", result.SummeGesamtbelastungErbStAlle);

            return result;
        }

        /// <summary>
        /// Adds two differences, insurance and pension, each taken between the values with and
        /// without HiBliBez; the result is not floored and can be negative.
        /// </summary>
        private static decimal GetKuerzung(ErbStGesamtbelastungErbberechtigterDaten person)
        {
            return (person.PersoenlicheVersicherungEinzelerfassungSwMitHiBliBez - person.PersoenlicheVersicherungEinzelerfassungSwOhneHiBliBez) + (person.PersoenlicheRenteEinzelerfassungSwMitHiBliBez - person.PersoenlicheRenteEinzelerfassungSwOhneHiBliBez);
        }

        // 20  ----
        private static decimal GetRestFreibetrag(ErbStGesamtbelastungErbberechtigterDaten person, decimal erwerbVorAbzugFreibetrag)
        {
            // Wenn Erwerb größer ist als Freibetrag kann Rest negativ werden
            if (erwerbVorAbzugFreibetrag > person.FBPersonen)
                return 0;
            else
                return person.FBPersonen - erwerbVorAbzugFreibetrag;
        }

        private static decimal GetRestAndereGegenst(ErbStGesamtbelastungErbberechtigterDaten person, decimal freibetragAndGegenst)
        {
            // wenn Erwerb größer ist als Freibetrag kann Rest negativ werden
            if (person.AndereGegenstaendeGesamt > freibetragAndGegenst)
                return 0;
            else
                return freibetragAndGegenst - person.AndereGegenstaendeGesamt;
        }

        /// <summary>
        /// When the amount equals the allowance both branches give 0, and amounts above the
        /// allowance are clipped to 0 rather than going negative.
        /// </summary>
        private static decimal GetRestHausrat(ErbStGesamtbelastungErbberechtigterDaten person, decimal freibetragHausrat)
        {
            if (person.HausratGesamt > freibetragHausrat)
                return 0;
            else
                return freibetragHausrat - person.HausratGesamt;
        }

        #endregion Methoden
    }
    #endregion BerechnungErbStGesamtbelastung
}
