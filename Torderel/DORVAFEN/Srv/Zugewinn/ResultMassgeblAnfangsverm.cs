/*
 * Holds the relevant initial assets of the deceased and of the spouse, both defaulting to zero.
 */

namespace Torderel.DORVAFEN.Srv.Zugewinn
{
    public class ResultMassgeblAnfangsverm
    {
        /// <summary>
        ///  MassgeblAnfangsvermErbl
        /// </summary>
        public decimal MassgeblAnfangsvermErbl { get; set; }

        /// <summary>
        /// MassgeblAnfangsvermGatte
        /// </summary>
        public decimal MassgeblAnfangsvermGatte { get; set; }
    }
}
