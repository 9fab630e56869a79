/*
 * Holds one SchVerpfWieNuLei line item: the ten shared line-item members plus a Jahreswert, an
 * IdBewert and two slots, each an IdBerecht with its KapWertBerecht.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// The suppression stops CA1709 from flagging the short segment Nu in the class name.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "Nu")]
    public sealed class SchVerpfWieNuLei : ISchVerpfWieNuLeiTransportable, ITransportData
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
        public decimal? Jahreswert { get; set; }
        public int IdBewert { get; set; }
        /// <summary>
        /// Each slot's id and amount are set separately; nothing ties a null IdBerecht2 to a null
        /// KapWertBerecht2 or checks the two amounts against StWert.
        /// </summary>
        public int? IdBerecht1 { get; set; }
        public int? IdBerecht2 { get; set; }
        public decimal? KapWertBerecht1 { get; set; }
        public decimal? KapWertBerecht2 { get; set; }
    }
}
