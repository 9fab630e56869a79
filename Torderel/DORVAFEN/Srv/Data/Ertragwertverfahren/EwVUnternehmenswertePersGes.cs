/*
 * Holds nullable values for a partnership share: simplified earnings value, business value,
 * remaining value and the partner's portions.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVUnternehmenswertePersGes
    {
        public decimal? VereinfachterErtragswertPG { get; set; }

        public decimal? UnternehmenswertPG { get; set; }

        /// <summary>
        /// Nothing here computes these from one another; callers fill each.
        /// </summary>
        public decimal? VerbleibenderWert { get; set; }

        public decimal? AnteilRestwertGesellschafter { get; set; }

        public decimal? AnteilGesamtvermoegenGesellschafter { get; set; }

        public decimal? AnteilswertPG { get; set; }
    }
}
