/*
 * Fills the input objects of each calculation, such as estate, net value, gift tax, inheritance
 * tax, marital gain, estate analysis and burden comparison, from the stored asset holdings. Every
 * Fill method writes into an input object the caller creates and passes in, and returns nothing.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Berechnung.ErbSt;
using Torderel.DORVAFEN.Srv.Berechnung.Nachlassanalyse;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.Srv.Berechnung.Belastungsvergleich;
using Torderel.DORVAFEN.VorgangAllgemein;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Zugewinn;

namespace Torderel.DORVAFEN.Srv.GegenstaendeBestand
{
    public interface IGegenstaendeBestandService
    {
        /// <summary>
        /// No Fill method takes client or plan ids, so this call is the only place here that a work
        /// context is handed over.
        /// </summary>
        void InitWorkContext(WorkContextKeys workContext);
        void FillNachlassInput (NachlassInput nachlassInput);
        void FillReinwertInput(ReinwertInput reinwertInput);
        void FillSchenkStInput(SchenkStInput schenkStInput);
        void FillErbStInput(ErbStInput erbStInput);
        void FillPersZuwendBelastInput(PersZuwendBelastInput persZuwendBelastInput);
        void FillZugewinnInput(ZugewinnInput zugewinnInput);
        void FillSchenkStGesamtbelastungInput(SchenkStGesamtbelastungInput schenkStInput);
        void FillErbStGesamtbelastungInput(ErbStGesamtbelastungInput erbStGesbelastungInput);
        void FillNachlassanalyseInput(NachlassanalyseInput nachlassanalyseInput);
        void FillBelastungsvergleichInput(BelastungsvergleichInput belastungsvergleichInput);
        void FillBeg13abVorgangPlanfallAllgemeinInfo(IPlanfallVorgangAllgemeinDaten vorgangPlanfallAllgemeinInfo);
        /// <summary>
        /// The quick estimates fill their input from the entered values instead of a stored case and
        /// return the table of those input fields.
        /// </summary>
        System.Collections.Hashtable FillSchenkStInputAusSchnellrechner(SchenkStInput schenkStInput, int mandantNummer, string mandantName, string wertEingaben, string notiz);
        System.Collections.Hashtable FillErbStInputAusVorabrechner(ErbStInput erbStInput, int mandantNummer, string mandantName, string wertEingaben, string notiz);
        System.Collections.Hashtable FillReinwertInputAusVorabrechner(ReinwertInput reinwertInput, string wertEingaben);
    }
}
