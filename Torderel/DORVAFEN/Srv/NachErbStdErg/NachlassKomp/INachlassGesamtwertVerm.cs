/*
 * Holds UebrVermVw and GesamtwertVermVw as separate decimals; the interface does not tie one to
 * the other.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassGesamtwertVerm
    {
        /// <summary>
        /// UebrVermVw
        /// </summary>
        decimal UebrVermVw { get; set; }

        /// <summary>
        /// GesamtwertVerm
        /// </summary>
        decimal GesamtwertVermVw { get; set; }
    }
}
