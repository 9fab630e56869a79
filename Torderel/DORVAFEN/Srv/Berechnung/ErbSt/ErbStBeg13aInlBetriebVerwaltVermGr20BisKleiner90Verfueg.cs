/*
 * Holds the four Verfueg amounts for Inl Betrieb in the Gr20BisKleiner90 band. Each is a decimal
 * that starts at zero and keeps any value it is given, including negative ones. The class derives
 * nothing, so keeping PVzgdSatVm in line with the other three fields is the caller's job.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// The Verfueg grouping creates this holder as
    /// Beg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg.
    /// </summary>
    public class ErbStBeg13aInlBetriebVerwaltVermGr20BisKleiner90Verfueg
    {
        //Anteil nach 13a.6 (Verwaltungsvermögen bestimmt allein die Verschonung) nach Abzug von Revision (Verwaltungsvermögen bestimmt allein Verschonung, nicht wie normales Betriebsvermögen in Summe höhere Verschonung msl.)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= tatsächlicher Betrag des VV vor Ausschluss über 15% Bedarfsüberschreitung bzw. Opt.. ggf. "0").
        public decimal PVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV.)
        public decimal PVzgdSatVmBeg13aInlBetriebVerwaltVermGr20BisKleiner90Sw { set; get; }
    }
}
