using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Holds one SchKostGeb line item: the ten shared line-item members plus two nullable flags,
    /// IsUebernahmeKosten and IsStbKosten.
    /// </summary>
    public sealed class SchKostGeb : ISchKostGebTransportable, ITransportData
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
        /// Null on these flags differs from 0 and stays null on a new instance; the class accepts
        /// any short.
        /// </summary>
        public short? IsUebernahmeKosten { get; set; }
        public short? IsStbKosten { get; set; }
    }
}
