/*
 * Holds the SchuldSonstigeOhneVzgdSatVw debt value as one settable decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldSonstige
    {

        /// <summary>
        /// Sonstige
        /// </summary>
        decimal SchuldSonstigeOhneVzgdSatVw { get; set; }
    }
}
