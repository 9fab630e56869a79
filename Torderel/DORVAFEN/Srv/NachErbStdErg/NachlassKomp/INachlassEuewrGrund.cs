/*
 * Holds one computed decimal for the Euewr part of Grund.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassEuewrGrund
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal EuewrGrundOhneVzgdSatVw { get; set; }
    }
}
