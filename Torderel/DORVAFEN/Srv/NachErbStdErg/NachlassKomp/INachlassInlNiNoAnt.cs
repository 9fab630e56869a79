/*
 * Holds two decimals for the Inl part of NiNoAnt: the plain value and a separate Abfind value. The
 * SuppressMessage attributes only quiet a code analysis naming rule about the compound NiNo.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassInlNiNoAnt
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        decimal InlNiNoAntOhneVzgdSatVw { get; set; }

        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        decimal AbfindNiNoAntOhneVzgdSatVw { get; set; } 

    }
}
