/*
 * Holds one Vermaechtnis line item: the ten shared line-item members plus a Jahreswert, a
 * Vervielfaeltiger, IdBelasteter and IdBerecht persons and an IdBewert.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    public sealed class Vermaechtnis : IVermaechtnisTransportable, ITransportData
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
        /// No value is derived here from Jahreswert and Vervielfaeltiger; StWert and VKWert are
        /// carried as given and nothing keeps them in step.
        /// </summary>
        public decimal? Jahreswert { get; set; }
        public int? IdBelasteter { get; set; }
        public int? IdBerecht { get; set; }
        public int IdBewert { get; set; }
        public decimal? Vervielfaeltiger { get; set; }
        public short IsStundungP25 { get; set; }
    }
}
