/*
 * The constant ClientGuid maps to the shorter key text ClientId, which lookups use.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class IntegrationContextKeys
    {
        public const String ClientGuid = "ClientId";
    }
}
