using System;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IBeratungsanlassTransportable : ITransportData
    {
        /// <summary>
        /// Database internal key of this case
        /// </summary>
        int IdBeratungsanlassIntern { get; set; }

        /// <summary>
        /// Case number of the given case
        /// </summary>
        long IdBeratungsanlass { get; set; }

        /// <summary>
        /// Flag: Created by distribution (ESt, ErbSt)
        /// </summary>
        short? ErzeugtVon { get; set; }

        /// <summary>
        /// Case name
        /// </summary>
        string FallBezeichnung { get; set; }

        /// <summary>
        /// Date where this case was created
        /// </summary>
        DateTime AngelegtAM { get; set; }



        /// <summary>
        /// status of this case
        /// </summary>
        string BeratungsanlassStatus { get; set; }

        /// <summary>
        /// Processor ID
        /// </summary>

        int? IdMitarbeiter { get; set; }
        /// <summary>
        /// Last processor
        /// </summary>
        string LetzterBearbeiter { get; set; }

        /// <summary>
        /// KOST number
        /// </summary>
        int IdMandantLeistungen { get; set; }

        /// <summary>
        /// Eigentümer (aktuelle Mandantnummer, hier wird IdMandant denormalisiert, um es schneller sichbar zu haben)
        /// </summary>
        int IdEigentuemer { get; set; }

        /// <summary>
        /// Timestamp
        /// </summary>
        DateTime? DatAenderung { get; set; }

        /// <summary>
        /// Member number
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        ///   previous generation
        /// </summary>
        int? PreviousZmsd { get; set; }
    }
}
