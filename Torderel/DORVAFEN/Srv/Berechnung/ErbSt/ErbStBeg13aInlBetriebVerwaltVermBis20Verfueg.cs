/*
 * Keeps PSat, PVzgd, PVm and PVzgdSatVm for Inl Betrieb in the Bis20 band as four unrelated
 * decimals. None is computed or validated here, so the calculating code alone decides their
 * values.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Verfueg grouping. The Erbanfall grouping holds the single-amount Inl Betrieb
    /// Bis20 holder separately.
    /// </summary>
    public class ErbStBeg13aInlBetriebVerwaltVermBis20Verfueg
    {
        //Anteil nach 13a.6 (BV bestimmt allein die Verschonung) nach Abzug von Revision (BV bestimmt allein Verschonung, nicht wie normales BV)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aInlBetriebVerwaltVermBis20Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aInlBetriebVerwaltVermBis20Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aInlBetriebVerwaltVermBis20Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV als msl. LuF.)
        public decimal PVzgdSatVmBeg13aInlBetriebVerwaltVermBis20Sw { set; get; }
    }
}
