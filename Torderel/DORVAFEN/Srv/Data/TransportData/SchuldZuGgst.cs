/*
 * Links IdSchuld to an object named by the ArtGgst and IdGgst pair within an IdVermoegen record;
 * it carries only identifiers, no amounts.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class SchuldZuGgst : ISchuldZuGgstTransportable, ITransportData
    {
        public int IdRecSet { get; set; }
        public int IdMandant { get; set; }
        public int IdVermoegen { get; set; }
        public short ArtGgst { get; set; }
        public int IdGgst { get; set; }
        public int IdSchuld { get; set; }
    }
}
