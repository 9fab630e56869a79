/*
 * Holds the key string under which the content work item is registered.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class InstanceKeys
    {
        public const String ContentWorkItem = "Torderel.DORVAFEN.ContentWorkItem";
    }
}
