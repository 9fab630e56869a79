/*
 * Groups the treaty-exempt asset amounts. It holds a Reinwert holder, a Verfueg holder, and Luf,
 * Grund and Betrieb holders for Euewr and Ausl in both the Erbanfall and the Verfueg case, plus
 * Schuld holders for Grund only. The constructor creates all eighteen holders. The single decimal
 * PBegDBAVermErbanfallUndVerfuegSw sits beside them and is not computed from them.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt
{
    public class ErbStBasisNachDBAFreigestelltesVermoegen
    {
        public ErbStNachDBAFreigestelltesVermoegenReinwert NachDBAFreigestelltesVermoegenReinwert { set; get; }

        public ErbStNachDBAFreigestelltesVermoegenVerfueg NachDBAFreigestelltesVermoegenVerfueg { set; get; }

        /// <summary>
        /// From here each pair lists Euewr before Ausl for one asset class.
        /// </summary>
        public ErbStBegDBAEuewrLufErbanfall BegDBAEuewrLufErbanfall { set; get; }

        public ErbStBegDBAAuslLufErbanfall BegDBAAuslLufErbanfall { set; get; }

        public ErbStBegDBAEuewrGrundErbanfall BegDBAEuewrGrundErbanfall { set; get; }

        public ErbStBegDBAAuslGrundErbanfall BegDBAAuslGrundErbanfall { set; get; }

        public ErbStBegDBAEuewrBetriebErbanfall BegDBAEuewrBetriebErbanfall { set; get; }

        public ErbStBegDBAAuslBetriebErbanfall BegDBAAuslBetriebErbanfall { set; get; }

        /// <summary>
        /// Only Grund has Schuld holders, in both the Erbanfall and the Verfueg block.
        /// </summary>
        public ErbStSchuldBegDBAEuewrGrundErbanfall SchuldBegDBAEuewrGrundErbanfall { set; get; }

        public ErbStSchuldBegDBAAuslGrundErbanfall SchuldBegDBAAuslGrundErbanfall { set; get; }

        /// <summary>
        /// The Verfueg block mirrors the Erbanfall block above, type for type and in the same
        /// order.
        /// </summary>
        public ErbStBegDBAEuewrLufVerfueg BegDBAEuewrLufVerfueg { set; get; }

        public ErbStBegDBAAuslLufVerfueg BegDBAAuslLufVerfueg { set; get; }

        public ErbStBegDBAEuewrGrundVerfueg BegDBAEuewrGrundVerfueg { set; get; }

        public ErbStBegDBAAuslGrundVerfueg BegDBAAuslGrundVerfueg { set; get; }

        public ErbStBegDBAEuewrBetriebVerfueg BegDBAEuewrBetriebVerfueg { set; get; }

        public ErbStBegDBAAuslBetriebVerfueg BegDBAAuslBetriebVerfueg { set; get; }

        public ErbStSchuldBegDBAEuewrGrundVerfueg SchuldBegDBAEuewrGrundVerfueg { set; get; }

        public ErbStSchuldBegDBAAuslGrundVerfueg SchuldBegDBAAuslGrundVerfueg { set; get; }

        /// <summary>
        /// Its name covers both Erbanfall and Verfueg, but the class keeps no link to either block,
        /// so its value is only what a caller assigns.
        /// </summary>
        public decimal PBegDBAVermErbanfallUndVerfuegSw { set; get; }

        /// <summary>
        /// Creates every holder up front so callers can set nested amounts without null checks. A
        /// property replaced later is not re-created.
        /// </summary>
        public ErbStBasisNachDBAFreigestelltesVermoegen()
        {
            NachDBAFreigestelltesVermoegenReinwert = new ErbStNachDBAFreigestelltesVermoegenReinwert();
            NachDBAFreigestelltesVermoegenVerfueg = new ErbStNachDBAFreigestelltesVermoegenVerfueg();
            BegDBAEuewrLufErbanfall = new ErbStBegDBAEuewrLufErbanfall();
            BegDBAAuslLufErbanfall = new ErbStBegDBAAuslLufErbanfall();
            BegDBAEuewrGrundErbanfall = new ErbStBegDBAEuewrGrundErbanfall();
            BegDBAAuslGrundErbanfall = new ErbStBegDBAAuslGrundErbanfall();
            BegDBAEuewrBetriebErbanfall = new ErbStBegDBAEuewrBetriebErbanfall();
            BegDBAAuslBetriebErbanfall = new ErbStBegDBAAuslBetriebErbanfall();
            SchuldBegDBAEuewrGrundErbanfall = new ErbStSchuldBegDBAEuewrGrundErbanfall();
            SchuldBegDBAAuslGrundErbanfall = new ErbStSchuldBegDBAAuslGrundErbanfall();
            BegDBAEuewrLufVerfueg = new ErbStBegDBAEuewrLufVerfueg();
            BegDBAAuslLufVerfueg = new ErbStBegDBAAuslLufVerfueg();
            BegDBAEuewrGrundVerfueg = new ErbStBegDBAEuewrGrundVerfueg();
            BegDBAAuslGrundVerfueg = new ErbStBegDBAAuslGrundVerfueg();
            BegDBAEuewrBetriebVerfueg = new ErbStBegDBAEuewrBetriebVerfueg();
            BegDBAAuslBetriebVerfueg = new ErbStBegDBAAuslBetriebVerfueg();
            SchuldBegDBAEuewrGrundVerfueg = new ErbStSchuldBegDBAEuewrGrundVerfueg();
            SchuldBegDBAAuslGrundVerfueg = new ErbStSchuldBegDBAAuslGrundVerfueg();
        }
    }
}
