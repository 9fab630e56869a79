/*
 * Stores the four Verfueg amounts for Euewr NoAnt in the Gr20BisKleiner90 band. They default to
 * zero, and no field is computed from another. Rounding, sign and any relation between PSat,
 * PVzgd, PVm and PVzgdSatVm are all left to the calculating code.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Constructed by the Verfueg grouping, separate from the Erbanfall holder of the same band,
    /// with no values shared between the two.
    /// </summary>
    public class ErbStBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Verfueg
    {
        //Anteil nach 13a.6 (Verwaltungsvermögen bestimmt allein die Verschonung) nach Abzug von Revision (Verwaltungsvermögen bestimmt allein Verschonung, nicht wie normales BV msl. höhere Verschonung)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
