/*
 * Stores the four Verfueg amounts for Euewr NiNoAnt in the Gr20BisKleiner90 band. All four are
 * independent decimals with no validation, so negative or unrounded values are kept exactly as
 * assigned. Any link between the PSat, PVzgd, PVm and PVzgdSatVm values must be kept by the code
 * that fills them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created in the constructor of the Verfueg grouping, which exposes it under the same name
    /// with no Er prefix.
    /// </summary>
    public class ErbStBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Verfueg
    {
        //Anteil nach 13a.6 (Verwaltungsvermögen bestimmt allein die Verschonung) nach Abzug von Revision (Verwaltungsvermögen bestimmt allein Verschonung, nicht wie normales BV msl. höhere Verschonung)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrNiNoAntVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
