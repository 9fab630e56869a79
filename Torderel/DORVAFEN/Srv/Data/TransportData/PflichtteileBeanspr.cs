/*
 * Holds one PflichtteileBeanspr line item: the ten shared line-item members plus an optional
 * IdBeguenst.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class PflichtteileBeanspr : IPflichtteileBeansprTransportable, ITransportData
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
        /// IdBeguenst is nullable, so a record can exist with no person linked; nothing here checks
        /// that a given id points to a known person.
        /// </summary>
        public int? IdBeguenst { get; set; }
    }
}
