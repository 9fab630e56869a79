/*
 * Holds one computed decimal for the Euewr part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassEuewrNoAnt
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal EuewrNoAntOhneVzgdSatVw { get; set; }
    }
}
