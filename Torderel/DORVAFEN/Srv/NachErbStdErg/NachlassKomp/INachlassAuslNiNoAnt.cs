/*
 * Holds one computed decimal for the Ausl part of NiNoAnt. The SuppressMessage attributes only
 * silence a code analysis naming rule about NiNo and change no behavior.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassAuslNiNoAnt
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        decimal AuslNiNoAntOhneVzgdSatVw { get; set; }
    }
}
