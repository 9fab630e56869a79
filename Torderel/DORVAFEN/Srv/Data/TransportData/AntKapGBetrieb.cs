/*
 * Carries one set of values as plain auto-properties with no logic, exposed through
 * IAntKapGBetriebTransportable and marked as ITransportData. It shares its leading fields with
 * AntKapGNN, but IdBewert and IsMitEinfluss are non-nullable here and only Nennwert and Bilanzwert
 * may be null.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Data-Container für das Transportable-Objekt
    /// </summary>
    public sealed class AntKapGBetrieb : IAntKapGBetriebTransportable, ITransportData
    {
        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdRecSet
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdMandant
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdVermoegen
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short IsPauschalwert
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdGgst
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string Bezeich
        {
            // Null on a new instance, since no initializer is given.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal StWert
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal VKWert
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short Waehrung
        {
            // Raw short code; no enum or lookup is applied in this class.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string DatAenderung
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdBewert
        {
            // Not nullable, so a record with no value here still carries 0.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short IsMitEinfluss
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal? Nennwert
        {
            // Nullable: null marks a missing entry, while StWert and VKWert above default to 0.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal? Bilanzwert
        {
            get;
            set;
        }
        /// <summary>
        /// Empty constructor; all properties keep language defaults.
        /// </summary>
        public AntKapGBetrieb()
        {
        }
    }
}
