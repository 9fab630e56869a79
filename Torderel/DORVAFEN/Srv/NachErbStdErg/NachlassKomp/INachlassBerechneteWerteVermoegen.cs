/*
 * Gathers the computed asset values into one object: the Luf, Grund, Betrieb, NiNoAnt, NoAnt and
 * Wertpapi groups, plus the overall total in GesamtwertDesVermoegens. Each property is typed as
 * its concrete Nachlass class rather than an interface, so implementers can only supply those
 * classes. The attribute on NiNoAnt only quiets a code analysis naming rule.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassBerechneteWerteVermoegen
    {
        /// <summary>
        /// Land und Forstwirtschaft
        /// </summary>
        NachlassLuf Luf { get; set; }

        /// <summary>
        /// Grundstueck
        /// </summary>
        NachlassGrund Grund { get; set; }

        /// <summary>
        /// Betrieb
        /// </summary>
        NachlassBetrieb Betrieb { get; set; }

        /// <summary>
        /// NiNoAnt
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NiNo")]
        NachlassNiNoAnt NiNoAnt { get; set; }

        /// <summary>
        /// NoAnt
        /// </summary>
        NachlassNoAnt NoAnt { get; set; }

        /// <summary>
        /// Wertpapi
        /// </summary>
        NachlassWertpapi Wertpapi { get; set; }

        /// <summary>
        /// GesamtwertVerm
        /// </summary>
        NachlassGesamtwertVerm GesamtwertDesVermoegens { get; set; }
    }
}
