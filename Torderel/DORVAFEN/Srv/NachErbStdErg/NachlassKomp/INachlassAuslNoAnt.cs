/*
 * Holds one computed decimal for the Ausl part of NoAnt.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassAuslNoAnt
    {

        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal AuslNoAntOhneVzgdSatVw { get; set; }
    }
}
