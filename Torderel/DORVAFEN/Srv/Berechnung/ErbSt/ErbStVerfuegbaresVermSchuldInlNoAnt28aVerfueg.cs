/*
 * Stores the InlNoAnt debt amounts for the deferral-relief split in four unrelated decimals.
 * ErbStResultErbschaftsteuer allocates it in its constructor as
 * ErbStVerfuegbaresVermSchuldInlNoAntVerfueg.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldInlNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatSw
        {
            // Auto-property without validation. It reads 0m until a caller sets it, and the class
            // neither derives it from the other three nor copies it into them.
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNoAnt28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldInlNoAnt28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
