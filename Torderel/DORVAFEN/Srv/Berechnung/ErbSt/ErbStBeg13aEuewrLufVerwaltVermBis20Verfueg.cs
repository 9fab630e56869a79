/*
 * Holds PSat, PVzgd, PVm and PVzgdSatVm for Euewr Luf in the Bis20 band. The four decimals are
 * unrelated at this level, so a change to one does not update the others.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Constructed by ErbStBasisVerschonungsabschlag13aVerfuegung and reached through its
    /// Beg13aEuewrLufVerwaltVermBis20Verfueg property.
    /// </summary>
    public class ErbStBeg13aEuewrLufVerwaltVermBis20Verfueg
    {
        //Anteil nach 13a.6 (BV bestimmt allein die Verschonung) nach Abzug von Revision (BV bestimmt allein Verschonung, nicht wie normales BV)
        //R B13a.6, R B13a.4 Abs. 2 S. 3
        public decimal PSatBeg13aEuewrLufVerwaltVermBis20Sw { set; get; }

        //"begünstigtes Vermögen wg. Verwaltungsvermögen" (= Wert des begünstigtem BV vor Prod. von Verwaltung. minus PSatBeg13aInlBetrieb(Bez-KlasseREX)Sw)
        public decimal PVzgdBeg13aEuewrLufVerwaltVermBis20Sw { set; get; }

        //S. 1 als "nichtbegünstigtes Vermögen wg. Verwaltungsvermögen" (= nur dieser Wert wird als VV für begünstigtes BV aus Verfueg verschont)
        public decimal PVmBeg13aEuewrLufVerwaltVermBis20Sw { set; get; }

        //S. 2 (bei GW-Verwaltung wird das BV bestimmt durch die Verwaltungsvermögensvermutung bestimmt. Insg. verschont nur aufgrund der Vermögensaufteilung in 2 Klassen, mit geringerem Verschonungssatz für VV als msl. LuF.)
        public decimal PVzgdSatVmBeg13aEuewrLufVerwaltVermBis20Sw { set; get; }
    }
}
