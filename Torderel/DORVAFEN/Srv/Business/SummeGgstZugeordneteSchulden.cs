/*
 * Carries three debt sums for an item, all defaulting to zero.
 */
using Torderel.DORVAFEN.Srv.Globals;
using Torderel.DORVAFEN.Basis.Globals;

namespace Torderel.DORVAFEN.Srv.Business
{
    public sealed class SummeGgstZugeordneteSchulden
    {
        public decimal SummeSchuldVerkehrswert { get; set; }

        public decimal SummeSchuldSteuerwert { get; set; }

        public decimal SummeSchuldEingabe { get; set; }
    }
}
