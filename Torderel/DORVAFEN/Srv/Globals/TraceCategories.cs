/*
 * Trace category names for business, data and workflow output, each built from the same server
 * prefix.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class TraceCategories
    {
        public const String Business = "Torderel.DORVAFEN.Srv.Business";
        public const String Data = "Torderel.DORVAFEN.Srv.Data";
        public const String Workflow = "Torderel.DORVAFEN.Srv.Workflow";
    }
}
