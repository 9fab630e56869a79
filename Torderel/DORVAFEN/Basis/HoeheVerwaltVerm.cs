/*
 * Maps two percentages and a flag to an ArtHoeheDesVerwaltVermoegens level. A level other than
 * Undefined is returned only when isBeg13a is 1.
 */
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.Basis
{
    /// <summary>
    /// Klasse für das Ermitteln der Freistellungshoehe des verwaltenden Vermögens
    /// </summary>
    public static class HoeheVerwaltVerm
    {
        /// <summary>
        /// Ermittlung der Hoehe des verwaltenden Vermögens
        /// </summary>
        /// <param name="hand20ProzGrenze">20%-Grenze</param>
        /// <param name="hand90ProzGrenze">90%-Grenze</param>
        /// <param name="isBeg13a"></param>
        /// <returns></returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public static ArtHoeheDesVerwaltVermoegens ErmittlungHoeheVerwaltVerm(decimal hand20ProzGrenze, decimal hand90ProzGrenze, short isBeg13a)
        {
            if (isBeg13a == 1)
            {
                // The checks run in order, so the 90 limit wins: hand90ProzGrenze 95 gives Ab90
                // even when hand20ProzGrenze is 10. A hand20ProzGrenze of 15 with 50 gives Bis20,
                // and 30 with 50 gives Gr20BisKleiner90.
                if (hand90ProzGrenze >= 90)
                {
                    return ArtHoeheDesVerwaltVermoegens.Ab90;
                }
                if (hand20ProzGrenze <= 20)
                {
                    return ArtHoeheDesVerwaltVermoegens.Bis20;
                }
                if (hand20ProzGrenze > 20 && hand90ProzGrenze < 90)
                {
                    return ArtHoeheDesVerwaltVermoegens.Gr20BisKleiner90;
                }
            }
            // Any other isBeg13a value, such as 0, gives Undefined.
            return ArtHoeheDesVerwaltVermoegens.Undefined;
        }
    }
}
