/*
 * Data holder for the InlGrund debt class in the deferral-relief split: four decimals and no
 * logic. ErbStResultErbschaftsteuer creates it and exposes it as
 * ErbStVerfuegbaresVermSchuldInlGrundVerfueg, a property name without the 28a of the type.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldInlGrund28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldInlGrund28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlGrund28aVerfuegVzgdSw
        {
            // Because decimal has no null, 0m is both the default and a valid result. The class
            // records no separate flag for whether the value was set.
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlGrund28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlGrund28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
