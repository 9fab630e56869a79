/*
 * Holds the default data inventory name as one constant key string.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Globals
{
    public static class DEInventoryKeys
    {
        public const String Default = "Torderel.DORVAFEN.DEProjectInventory";
    }
}
