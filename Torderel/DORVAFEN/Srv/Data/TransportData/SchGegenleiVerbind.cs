using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Holds one SchGegenleiVerbind line item: the ten shared line-item members plus a Glaeubiger
    /// as free text and an optional IdBerecht.
    /// </summary>
    public sealed class SchGegenleiVerbind : ISchGegenleiVerbindTransportable, ITransportData
    {
        public int IdRecSet { get; set; }
        public int IdMandant { get; set; }
        public int IdVermoegen { get; set; }
        public short IsPauschalwert { get; set; }
        public int IdGgst { get; set; }
        public string Bezeich { get; set; }
        public decimal StWert { get; set; }
        public decimal VKWert { get; set; }
        public short Waehrung { get; set; }
        public string DatAenderung { get; set; }
        /// <summary>
        /// Glaeubiger and IdBerecht are independent, and nothing here keeps the text in step with
        /// the id.
        /// </summary>
        public string Glaeubiger { get; set; }
        public int? IdBerecht { get; set; }
    }
}
