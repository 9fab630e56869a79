/*
 * Holds one computed decimal for the Ausl part of Grund, settable by callers.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassAuslGrund
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal AuslGrundOhneVzgdSatVw { get; set; }
    }
}
