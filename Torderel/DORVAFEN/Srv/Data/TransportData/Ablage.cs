/*
 * Carries the values of one filed record as plain auto-properties, exposed through
 * IAblageTransportable and marked as ITransportData; using System is needed for the DateTime
 * field.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Data-Container für das Transportable-Objekt
    /// </summary>
    public sealed class Ablage : IAblageTransportable, ITransportData
    {
        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdAblage
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int ArtAblage
        {
            // A plain int with no enum mapping, so any value is accepted.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string Notiz
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public DateTime DatAenderung
        {
            // A real DateTime, unlike the string DatAenderung of the other containers; being
            // non-nullable it reads DateTime.MinValue when never set.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string ProgVersion
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string Bezeichnung
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdBeratungsanlassIntern
        {
            get;
            set;
        }
        /// <summary>
        /// Empty constructor; nothing is initialised.
        /// </summary>
        public Ablage()
        {
        }
    }
}
