/*
 * Carries a three-part version number as Major, Minor and Revision shorts.
 */
using System.Diagnostics.CodeAnalysis;

using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Interface;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// The suppression exists because the all-capitals name VERSION breaks the CA1709 casing rule.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "VERSION")]
    public sealed class VERSION : IVERSIONTransportable, ITransportData
    {
        public short Major { get; set; }
        public short Minor { get; set; }
        public short Revision { get; set; }
    }
}
