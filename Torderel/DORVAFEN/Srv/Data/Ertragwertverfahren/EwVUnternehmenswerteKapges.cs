/*
 * Holds nullable values for a corporate share: simplified earnings value, business value,
 * nominal-capital shares and the share value derived from them.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVUnternehmenswerteKapges
    {
        public decimal? VereinfachterErtragswertKG { get; set; }

        public decimal? UnternehmenswertKG { get; set; }

        /// <summary>
        /// Each nominal-capital field is set on its own; nothing here checks they agree.
        /// </summary>
        public decimal? AnteilNennkapital { get; set; }

        public decimal? AnteilNennkapitalGesellschafter { get; set; }

        public decimal? AnteilNennkapitalGesellschafterRW { get; set; }

        public decimal? WertNennkapital { get; set; }

        public decimal? WertAnteilKapges { get; set; }
    }
}
