/*
 * Holds one computed decimal for the Euewr part of Luf.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassEuewrLuf
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal EuewrLufOhneVzgdSatVw { get; set; }
    }
}
