/*
 * Four Verfueg amounts for Euewr Grund with no band split. The class stores them as given and
 * relates none of them.
 */
namespace  Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    /// <summary>
    /// Created by the Verfueg grouping as Beg13aEuewrGrundVerfueg.
    /// </summary>
    public class ErbStBeg13aEuewrGrundVerfueg
    {
        //R 13a Abs. 4 Nr. 3 S. 3, Nr. 4 S. 2; H 13a.6
        //- Satz zu "Erwerbe on demand" I.S.v. §§ 28a bzw. 28c
        public decimal PSatBeg13aEuewrGrundSw { set; get; }

        //- Verzug
        public decimal PVzgdBeg13aEuewrGrundSw { set; get; }

        //- Vermögen
        public decimal PVmBeg13aEuewrGrundSw { set; get; }

        //- Saldo aus Satz, der auf Verzug wirkt (Satz minus Satz verrechnet mit der Betriebsvermögensklasse. Für Grundbesitz müssten Sätze für beide Bezugsklassen gleich sein.)
        public decimal PVzgdSatVmBeg13aEuewrGrundSw { set; get; }
    }
}
