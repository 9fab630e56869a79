/*
 * Carries the EuewrGrund debt amounts for the deferral-relief split as four independent decimals.
 * The result object creates an instance up front and exposes it as
 * ErbStVerfuegbaresVermSchuldEuewrGrundVerfueg.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldEuewrGrund28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrGrund28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrGrund28aVerfuegVmSw
        {
            // Decimal keeps base-10 values exactly, so an amount such as 0.10 is stored without
            // the binary rounding a double would add. It reads 0m until set.
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrGrund28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
