/*
 * Holds one computed decimal for the Euewr part of NiNoAnt. The SuppressMessage attributes only
 * silence a code analysis naming rule about NiNo, with no runtime effect.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassEuewrNiNoAnt
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        decimal EuewrNiNoAntOhneVzgdSatVw { get; set; }
    }
}
