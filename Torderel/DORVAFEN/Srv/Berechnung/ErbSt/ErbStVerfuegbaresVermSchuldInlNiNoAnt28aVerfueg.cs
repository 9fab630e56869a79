/*
 * Four decimal amounts for the InlNiNoAnt debt class used in the deferral-relief split. An
 * instance is created by the result object's constructor and reached as
 * ErbStVerfuegbaresVermSchuldInlNiNoAntVerfueg.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldInlNiNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegVmSw
        {
            // Accepts any decimal as given. Arithmetic on it keeps 28 to 29 significant digits;
            // beyond that, decimal operations round, or throw OverflowException when the range is
            // exceeded.
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNiNoAnt28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
