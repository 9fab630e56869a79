/*
 * Holds the four EuewrNoAnt debt amounts for the deferral-relief split. The result object builds
 * it in its constructor under ErbStVerfuegbaresVermSchuldEuewrNoAntVerfueg, so it is non-null on a
 * fresh result.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldEuewrNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNoAnt28aVerfuegSatVzgdVmSw
        {
            // Independent field: setting any of the three values above leaves it unchanged, so a
            // combined figure must be written here explicitly.
            get; 
            set;
        }
    }
}
