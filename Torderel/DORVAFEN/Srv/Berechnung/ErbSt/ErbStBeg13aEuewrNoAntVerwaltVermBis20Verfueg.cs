/*
 * Holds PSat, PVzgd, PVm and PVzgdSatVm for Euewr NoAnt in the Bis20 band. The four fields are
 * stored independently, and nothing checks their signs or their consistency.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Verfueg grouping as Beg13aEuewrNoAntVerwaltVermBis20Verfueg.
    /// </summary>
    public class ErbStBeg13aEuewrNoAntVerwaltVermBis20Verfueg
    {
        //Anteil nach 13a.6 (BV bestimmt allein die Verschonung)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrNoAntVerwaltVermBis20Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrNoAntVerwaltVermBis20Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= nur dieser Wert wird als VV für begünstigtes BV aus Verfueg verschont)
        public decimal PVmBeg13aEuewrNoAntVerwaltVermBis20Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrNoAntVerwaltVermBis20Sw { set; get; }
    }
}
