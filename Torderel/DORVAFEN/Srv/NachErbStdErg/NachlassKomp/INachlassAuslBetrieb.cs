/*
 * Holds one computed decimal for the Ausl part of Betrieb, settable by callers.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassAuslBetrieb
    {
        
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        decimal AuslBetriebOhneVzgdSatVw { get; set; }
    }
}
