/*
 * Holds the four decimal amounts of the AuslNoAnt debt class for the deferral-relief split. It is
 * reached through ErbStVerfuegbaresVermSchuldAuslNoAntVerfueg on the result object, whose
 * constructor creates it.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldAuslNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNoAnt28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNoAnt28aVerfuegSatVzgdVmSw
        {
            // This value is not derived from the three values above, even though its name joins
            // theirs. The class keeps no relation among the four, so whoever fills them must keep
            // them consistent.
            get; 
            set;
        }
    }
}
