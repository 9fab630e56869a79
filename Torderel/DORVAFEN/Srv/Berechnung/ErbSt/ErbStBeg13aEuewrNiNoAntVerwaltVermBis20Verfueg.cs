/*
 * Keeps four independent decimals for Euewr NiNoAnt in the Bis20 band. The class does no
 * arithmetic, so PVzgdSatVm is whatever a caller stores and is not recomputed from the other
 * fields.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// The Verfueg grouping creates this holder. Its single-amount counterpart without the Verfueg
    /// suffix lives in the Erbanfall grouping.
    /// </summary>
    public class ErbStBeg13aEuewrNiNoAntVerwaltVermBis20Verfueg
    {
        //Anteil nach 13a.6 (BV bestimmt allein die Verschonung) nach Abzug von Revision (BV bestimmt allein Verschonung, nicht wie normales BV)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrNiNoAntVerwaltVermBis20Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrNiNoAntVerwaltVermBis20Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= nur dieser Wert wird als VV für begünstigtes BV aus Verfueg verschont)
        public decimal PVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermBis20Sw { set; get; }
    }
}
