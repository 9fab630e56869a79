/*
 * Holds three decimal results related to a quarter of the estate, all defaulting to zero.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultViertelNachlass
    {
        /// <summary>
        ///  SumGueterLoesung
        /// </summary>
        public decimal SumGueterLoesung { get; set; }

        /// <summary>
        /// ViertelNachlass
        /// </summary>
        public decimal ViertelNachlass { get; set; }

        /// <summary>
        /// SumViertelLoesung
        /// </summary>
        public decimal SumViertelLoesung { get; set; }
    }
}
