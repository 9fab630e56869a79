/*
 * Holds two decimals for the Inl part of Betrieb: the Betrieb value itself and a separate Abfind
 * value, kept apart so each can be read.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassInlBetrieb
    {
        
        /// <summary>
        /// InlBetriebOhneVzgdSatVw
        /// </summary>
        decimal InlBetriebOhneVzgdSatVw { get; set; }

        /// <summary>
        /// AbfindBetriebOhneVzgdSatVw
        /// </summary>
        decimal AbfindBetriebOhneVzgdSatVw { get; set; }
    }
}
