/*
 * Groups the NiNoAnt debts into Inl, Euewr and Ausl parts, each behind its own interface. The
 * SuppressMessage attributes on the type and on each property only silence the code analysis rule
 * that flags the compound NiNo, and change nothing at runtime.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassSchuldNiNoAnt
    {
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassSchuldInlNiNoAnt WerteSchuldInlNiNoAnt { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassSchuldEuewrNiNoAnt WerteSchuldEuewrNiNoAnt { get; set; }
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        INachlassSchuldAuslNiNoAnt WerteSchuldAuslNiNoAnt { get; set; }

    }
}
