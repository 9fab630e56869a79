/*
 * Holds one computed decimal for the Ausl part of Luf.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassAuslLuf
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal AuslLufOhneVzgdSatVw { get; set; }
    }
}
