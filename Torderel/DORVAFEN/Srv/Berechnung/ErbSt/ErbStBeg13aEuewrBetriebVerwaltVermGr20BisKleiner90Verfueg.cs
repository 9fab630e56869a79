/*
 * Stores the four Verfueg amounts for Euewr Betrieb in the Gr20BisKleiner90 band: PSat, PVzgd, PVm
 * and PVzgdSatVm. The class derives none of them from the others. Any relation stated in the field
 * comments holds only if the calculating code keeps it, since negative or unrounded values are
 * accepted as given.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// ErbStBasisVerschonungsabschlag13aVerfuegung creates one of these in its constructor and
    /// exposes it as Beg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg.
    /// </summary>
    public class ErbStBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Verfueg
    {
        //Anteil nach 13a.6 (Verwaltungsvermögen bestimmt allein die Verschonung) nach Abzug von Revision (Verwaltungsvermögen bestimmt allein Verschonung, nicht wie normales Betriebsvermögen in Summe höhere Verschonung msl.)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aEuewrBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
