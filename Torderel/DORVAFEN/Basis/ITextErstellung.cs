/*
 * Declares the COM-visible text generation: Run takes the input values and two untyped Hashtables,
 * and ResultText exposes a StringBuilder.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Interface für TextErstellung
    /// </summary>
    [ComVisible(true)]
    public interface ITextErstellung
    {
        #region Properties

        /// <summary>
        /// Has a setter, so callers can supply or replace the StringBuilder.
        /// </summary>
        StringBuilder ResultText { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// The Hashtables carry no key or value types, so both sides must agree on what they hold.
        /// </summary>
        void Run(TextErstellungInputWerte input, Hashtable mapS2SInput, Hashtable werteListenPointerList);

        #endregion
    }
}
