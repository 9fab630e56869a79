/*
 * Carries the intermediate and final figures of an earnings-value calculation as nullable
 * decimals, together with the Hashtable given to the constructor.
 */
using System.Collections;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    public sealed class EwVBerechnungDaten
    {
        /// <summary>
        /// Keeps a reference to the caller's Hashtable, so later changes on either side are shared.
        /// </summary>
        public EwVBerechnungDaten(Hashtable maskenDaten)
        {
            ResultCollection = maskenDaten;
        }

        public decimal? Durchschnittsertrag { get; set; }

        public decimal? ZukuenftigerErtragswert { get; set; }

        public decimal? Kapitalzins { get; set; }

        public decimal? VorlaeufigerErtragswert { get; set; }

        public decimal? GemeinerWert { get; set; }

        public decimal? Kapitalfaktor { get; set; }

        public Hashtable ResultCollection { get; private set; }
    }
}
