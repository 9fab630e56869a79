/*
 * Stores the four decimal amounts of one debt class (AuslNiNoAnt) for the deferral-relief split.
 * ErbStResultErbschaftsteuer creates an instance in its constructor and exposes it as
 * ErbStVerfuegbaresVermSchuldAuslNiNoAntVerfueg. Nothing here computes or checks values.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldAuslNiNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatSw
        {
            // Auto-property: any decimal, negative included, is stored as given. Before assignment
            // it reads 0m, which looks the same as a computed zero.
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldAuslNiNoAnt28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
