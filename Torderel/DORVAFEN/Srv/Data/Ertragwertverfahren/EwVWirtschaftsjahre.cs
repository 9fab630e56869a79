/*
 * Holds two sets, A and B, of three financial years as ints, so an unset year reads 0 rather than
 * null.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.Ertragwertverfahren
{
    [Serializable]
    public sealed class EwVWirtschaftsjahre
    {
        public int Wirtschaftsjahr1A { get; set; }

        public int Wirtschaftsjahr2A { get; set; }

        public int Wirtschaftsjahr3A { get; set; }

        public int Wirtschaftsjahr1B { get; set; }

        public int Wirtschaftsjahr2B { get; set; }

        public int Wirtschaftsjahr3B { get; set; }
    }
}
