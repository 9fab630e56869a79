/*
 * Holds the four decimal amounts of the Last class for the deferral-relief split. The result
 * object creates it as ErbStVerfuegbaresVermSchuldLast28aVerfueg, a property named exactly like
 * its type.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldLast28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldLast28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldLast28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldLast28aVerfuegSatSw
        {
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldLast28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldLast28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldLast28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldLast28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldLast28aVerfuegSatVzgdVmSw
        {
            // Stored, not computed: it stays 0m until set and does not follow changes to the three
            // values above.
            get; 
            set;
        }
    }
}
