/*
 * Collects the debt-side values into one object. It holds the debts tied to the Grund, NiNoAnt,
 * NoAnt, AndBeweglKoerperlGgst and AndGgst1312 groups, plus the Sonstige debts, the Lasten and the
 * Erblasserschulden total. Every property is typed as a concrete Nachlass class, not as its
 * interface, so an implementation can only be filled with those classes. The SuppressMessage
 * attribute on SchuldNiNoAnt only silences a code analysis naming rule.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassGesamtwertDerErblasserschulden
    {

        /// <summary>
        /// Grund
        /// </summary>
        NachlassSchuldGrund SchuldGrund { get; set; }

        /// <summary>
        /// NiNoAnt
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        NachlassSchuldNiNoAnt SchuldNiNoAnt { get; set; }

        /// <summary>
        /// NoAnt
        /// </summary>
        NachlassSchuldNoAnt SchuldNoAnt { get; set; }

        /// <summary>
        /// AndBeweglKoerperlGgst
        /// </summary>
        NachlassSchuldAndBeweglKoerperlGgst SchuldAndBeweglKoerperlGgst { get; set; }

        /// <summary>
        /// AndGgst1312
        /// </summary>
        NachlassSchuldAndGgst1312 SchuldAndGgst1312 { get; set; }

        /// <summary>
        /// Sonstige
        /// </summary>
        NachlassSchuldSonstige SchuldSonstige { get; set; }

        /// <summary>
        /// Lasten
        /// </summary>
        NachlassLasten Lasten { get; set; }

        /// <summary>
        /// Erblasserschulden
        /// </summary>
        NachlassErblasserschulden Erblasserschulden { get; set; }
    }
}
