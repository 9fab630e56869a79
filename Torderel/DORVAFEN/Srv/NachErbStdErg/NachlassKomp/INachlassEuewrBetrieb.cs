/*
 * Holds one computed decimal for the Euewr part of Betrieb.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassEuewrBetrieb
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal EuewrBetriebOhneVzgdSatVw { get; set; }
    }
}
