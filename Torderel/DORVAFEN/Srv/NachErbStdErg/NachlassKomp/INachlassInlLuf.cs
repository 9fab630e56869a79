/*
 * Holds one computed decimal for the Inl part of Luf.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassInlLuf
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal InlLufOhneVzgdSatVw { get; set; }
    }
}
