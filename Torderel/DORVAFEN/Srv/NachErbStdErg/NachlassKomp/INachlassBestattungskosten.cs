/*
 * Holds the computed cost totals as separate decimals, so each part can be read on its own beside
 * ErfassteErbfallkostenVw.
 */
namespace Torderel.DORVAFEN.Srv.NachErbStdErg.NachlassKomp
{
    public interface INachlassBestattungskosten
    {
        
        /// <summary>
        /// Bestattungskosten
        /// </summary>
        decimal BestattungskostenGesamtVw { get; set; }

        decimal GrabdenkmalGesamtVw { get; set; }
        decimal GrabpflegeGesamtVw { get; set; }
        /// <summary>
        /// Kept apart from GrabpflegeGesamtVw so both the plain total and the kapitalisiert figure
        /// are available.
        /// </summary>
        decimal GrabpflegeKapitalisiertVw { get; set; }
        decimal NachlasskostenGesamtVw { get; set; }
        decimal KostenersatzGesamtVw { get; set; }

        /// <summary>
        /// Erfasste Erbfallkosten
        /// </summary>
        decimal ErfassteErbfallkostenVw { get; set; }

    }
}
