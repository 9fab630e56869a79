/*
 * Holds the debt value for the Euewr part of NiNoAnt as one decimal. The SuppressMessage
 * attributes only silence a code analysis naming rule about NiNo.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
    public interface INachlassSchuldEuewrNiNoAnt
    {
        /// <summary>
        /// OhneVzgdSatVw
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        decimal SchuldEuewrNiNoAntOhneVzgdSatVw { get; set; }

    }
}
