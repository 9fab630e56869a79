/*
 * Holds tax-value results for the deceased's end assets. Its three decimals all default to zero.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultBerichEndvermErblSw
    {
        /// <summary>
        /// BerichEndvermErbl_ST
        /// </summary>
        public decimal BerichEndvermErblSt { get; set; }

        /// <summary>
        /// HinzurechnErbl_G_E_IND
        /// </summary>
        public decimal HinzurechnGatteLebenspartnIndiziert { get; set; }

        /// <summary>
        /// MinimalResultAsMap writes this value under the key dPBez3_1_4_SW.
        /// </summary>
        public decimal PersoenlicheVersicherungUndRentenEinzelerfassungSwOhneHiBliBez { get; set; }
    }
}
