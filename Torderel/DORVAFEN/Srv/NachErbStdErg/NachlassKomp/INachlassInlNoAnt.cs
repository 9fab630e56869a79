/*
 * Holds one computed decimal for the Inl part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassInlNoAnt
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal InlNoAntOhneVzgdSatVw { get; set; }
    }
}
