/*
 * Keeps four Verfueg amounts for Euewr Betrieb in the Bis20 band as independent decimals. Nothing
 * here checks that PVzgdSatVm agrees with PSat, PVzgd or PVm, so the calculating code must keep
 * them in step.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Verfueg grouping. The single-amount Bis20 holder of the Erbanfall grouping is
    /// a separate object, and nothing copies values between the two.
    /// </summary>
    public class ErbStBeg13aEuewrBetriebVerwaltVermBis20Verfueg
    {
        //Anteil nach 13a.6 (BV bestimmt allein die Verschonung) nach Abzug von Revision (BV bestimmt allein Verschonung, nicht wie normales BV)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrBetriebVerwaltVermBis20Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrBetriebVerwaltVermBis20Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= nur dieser Wert wird als VV für begünstigtes BV aus Verfueg verschont)
        public decimal PVmBeg13aEuewrBetriebVerwaltVermBis20Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrBetriebVerwaltVermBis20Sw { set; get; }
    }
}
