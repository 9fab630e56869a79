/*
 * The heir's share of the estate and of the net value, the debts deducted at nominal value,
 * the compulsory-share figures and the share of the net value taken over. The constructor creates
 * all five holders, so readers find them before the calculation has filled them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStNachErbquoteZuVerteilenderNachlassReinwert
    {
        public ErbStNachErbquoteZuVerteilenderNachlassErbSt NachErbquoteZuVerteilenderNachlassErbSt { get; set; }
        public ErbStNachErbquoteZuVerteilenderReinwertErbSt NachErbquoteZuVerteilenderReinwertErbSt { get; set; }
        public ErbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden MitDemNennwertAbgezogeneBeschrAbziehbSchulden { get; set; }
        public ErbStPflichtteilsberechnungen Pflichtteilsberechnungen { get; set; }
        public ErbStUebernommenerAnteilAmReinwert UebernommenerAnteilAmReinwert { get; set; }

        public ErbStNachErbquoteZuVerteilenderNachlassReinwert()
        {
            NachErbquoteZuVerteilenderNachlassErbSt = new ErbStNachErbquoteZuVerteilenderNachlassErbSt();
            NachErbquoteZuVerteilenderReinwertErbSt = new ErbStNachErbquoteZuVerteilenderReinwertErbSt();
            MitDemNennwertAbgezogeneBeschrAbziehbSchulden = new ErbStMitDemNennwertAbgezogeneBeschrAbziehbSchulden();
            Pflichtteilsberechnungen = new ErbStPflichtteilsberechnungen();
            UebernommenerAnteilAmReinwert = new ErbStUebernommenerAnteilAmReinwert();
        }
    }
}
