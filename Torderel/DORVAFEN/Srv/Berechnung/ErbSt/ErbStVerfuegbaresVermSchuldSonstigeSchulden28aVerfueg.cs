/*
 * Four decimals for the SonstigeSchulden class of the deferral-relief split, using the same Sat,
 * Vzgd, Vm and SatVzgdVm layout as the other Schuld holders. ErbStResultErbschaftsteuer creates it
 * under a property of the same name.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldSonstigeSchulden28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatSw
        {
            // No checks on assignment: any decimal, negative included, is kept as given, and an
            // unset value reads 0m.
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldSonstigeSchulden28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
