/*
 * Groups the NiNoAnt values into Inl, Euewr and Ausl parts, each behind its own interface. The
 * repeated SuppressMessage attributes, on the type and on each property, only silence the code
 * analysis rule that flags the compound NiNo. They do not affect runtime.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassNiNoAnt
    {
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassInlNiNoAnt WerteInlNiNoAnt { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassEuewrNiNoAnt WerteEuewrNiNoAnt { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassAuslNiNoAnt WerteAuslNiNoAnt { get; set; }
    }
}
