/*
 * Carries client and case identifiers as plain auto-properties, marked as ITransportData and with
 * the Service attribute for IBeratungsanlassForWinMandant.
 */
using System;
using Torderel.DORVAFEN.Srv.Data.TransportData;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    /// <summary>
    /// Data-Container für den AsDataTransport
    /// </summary>
    [ Service(typeof(IBeratungsanlassForWinMandant)) ]
    public sealed class BeratungsanlassForWinMandant : IBeratungsanlassForWinMandant, ITransportData
    {
        public int IdBeratungsanlass { get; set; }

        public int CentralClientNumber { get; set; }

        public int ConsultantNumber { get; set; }

        public int ClientNumber { get; set; }

        public string ClientName { get; set; }

        public int InternalClientNumber { get; set; }

        /// <summary>
        /// Reads Guid.Empty until set; nothing here checks for it.
        /// </summary>
        public Guid CentralClientGuid { get; set; }

        /// <summary>
        /// Null until set; no path checks are made here.
        /// </summary>
        public string DataPath { get; set; }

        public string LetzterBearbeiter { get; set; }
    }
}
