/*
 * Four decimals for the EuewrNiNoAnt debt class in the deferral-relief split, laid out like the
 * other Schuld holders. ErbStResultErbschaftsteuer creates it and exposes it as
 * ErbStVerfuegbaresVermSchuldEuewrNiNoAntVerfueg. It holds data only.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg:
    /// </summary>
    public class ErbStVerfuegbaresVermSchuldEuewrNiNoAnt28aVerfueg
    {
    
        /// <summary>
        /// NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw:
        /// </summary>
        public decimal NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatSw
        {
            // Plain get and set with no range check: a negative or very large decimal is accepted
            // unchanged, and an unset value reads 0m.
            get;
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVzgdSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegVmSw
        {
            get; 
            set;
        }
    /// <summary>
    /// NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw:
    /// </summary>
    public decimal NiBegFaehige13aSchuldEuewrNiNoAnt28aVerfuegSatVzgdVmSw
        {
            get; 
            set;
        }
    }
}
