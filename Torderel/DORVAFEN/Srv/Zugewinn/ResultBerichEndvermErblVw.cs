/*
 * Holds market-value results for the deceased's end assets. Its three decimals all default to
 * zero.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultBerichEndvermErblVw
    {
        /// <summary>
        /// BerichEndvermErbl_ST
        /// </summary>
        public decimal BerichEndvermErbl { get; set; }

        /// <summary>
        /// HinzurechnErbl_G_E_IND
        /// </summary>
        public decimal HinzurechnEigentuemerIndiziert { get; set; }

        /// <summary>
        /// MinimalResultAsMap writes this value under the key dPBez3_1_4_VW.
        /// </summary>
        public decimal PersoenlicheVersicherungUndRentenEinzelerfassungVwOhneHiBliBez { get; set; }
    }
}
