/*
 * Holds the five amounts of the waived-tax step of the deferral relief. ErbStResultErbschaftsteuer
 * creates it in its constructor and exposes it under the same name. All five are plain decimals
 * that start at 0m.
 */
namespace Torderel.DORVAFEN.Srv.Berechnung.ErbSt {

    /// <summary>
    /// ErbStVerfuegbaresVermZuErlassendeSteuer28a:
    /// </summary>
    public class ErbStVerfuegbaresVermZuErlassendeSteuer28a
    {
    
        /// <summary>
        /// VerfuegbaresVermRwUndVerfuegSw:
        /// </summary>
        public decimal VerfuegbaresVermRwUndVerfuegSw
        {
            get;
            set;
        }
    /// <summary>
    /// VerfuegbaresVermRwUndVerfueg50Proz:
    /// </summary>
    public decimal VerfuegbaresVermRwUndVerfueg50Proz
        {
            // Not derived from VerfuegbaresVermRwUndVerfuegSw: despite the 50Proz in its name, the
            // class computes nothing, so the caller must set each value itself.
            get; 
            set;
        }
    /// <summary>
    /// VermDasDemErwerberBereitsGehoert50Proz:
    /// </summary>
    public decimal VermDasDemErwerberBereitsGehoert50Proz
        {
            get; 
            set;
        }
    /// <summary>
    /// VerfuegbaresVermGesamt50ProzSw:
    /// </summary>
    public decimal VerfuegbaresVermGesamt50ProzSw
        {
            get; 
            set;
        }
    /// <summary>
    /// ZuErlassendeSteuer28aSw:
    /// </summary>
    public decimal ZuErlassendeSteuer28aSw
        {
            get; 
            set;
        }
    }
}
