/*
 * Holds tax-value amounts grouped by asset area, plus the DbaVermZugewinn total. All seven
 * decimals default to zero, and nothing here computes DbaVermZugewinn from the other six.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultDbaVermZugewinn
    {
        /// <summary>
        /// LUFDBA_SW
        /// </summary>
        public decimal LufDbaSw { get; set; }

        /// <summary>
        /// GrundDBA_SW
        /// </summary>
        public decimal GrundDbaSw { get; set; }

        /// <summary>
        /// BVDBA_SW
        /// </summary>
        public decimal BvDbaSw { get; set; }

        /// <summary>
        /// EUEWRGrundDBA_SW
        /// </summary>
        public decimal EuewrGrundDbaSw { get; set; }

        /// <summary>
        /// EUEWRBVDBA_SW
        /// </summary>
        public decimal EuewrBvDbaSw { get; set; }

        /// <summary>
        /// EUEWRLUFDBA_SW
        /// </summary>
        public decimal EuewrLufDbaSw { get; set; }

        /// <summary>
        /// This total is kept separately and is not derived from the six properties above within
        /// this class.
        /// </summary>
        public decimal DbaVermZugewinn { get; set; }
    }
}
