/*
 * Holds the debt value for the Inl part of Grund as one decimal.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassSchuldInlGrund
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal SchuldInlGrundOhneVzgdSatVw { get; set; }  
    }
}
