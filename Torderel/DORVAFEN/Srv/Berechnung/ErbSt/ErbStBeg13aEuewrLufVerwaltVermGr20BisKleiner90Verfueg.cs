/*
 * Stores four Verfueg amounts for Euewr Luf in the Gr20BisKleiner90 band. Each field is a plain
 * decimal that defaults to zero. None is computed from the others, and none is bounded, so signs
 * and ranges depend entirely on the calculating code.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// The Verfueg grouping creates one of these. Its counterpart without the Verfueg suffix holds
    /// a single amount in the Erbanfall grouping.
    /// </summary>
    public class ErbStBeg13aEuewrLufVerwaltVermGr20BisKleiner90Verfueg
    {
        //Anteil nach 13a.6 (Verwaltungsvermögen bestimmt allein die Verschonung) nach Abzug von Revision (Verwaltungsvermögen bestimmt allein Verschonung, nicht wie normales BV msl. höhere Verschonung)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV als msl. LuF.)
        public decimal PVzgdSatVmBeg13aEuewrLufVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
