/*
 * Carries one set of values as plain auto-properties with no logic, exposed through
 * IAnfangVMTransportable and marked as ITransportData; it has the same leading fields as AntKapGNN
 * and AntKapGBetrieb plus a free-text Notiz.
 */
namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Data-Container für das Transportable-Objekt
    /// </summary>
    public sealed class AnfangVM : IAnfangVMTransportable, ITransportData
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
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal StWert
        {
            // Both amounts are non-nullable decimals, so unset values read 0 rather than null.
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
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string DatAenderung
        {
            // Held as a string, so no date type or format is enforced here.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public string Notiz
        {
            // No initializer, so it is null until set; nothing here limits its length.
            get;
            set;
        }
        /// <summary>
        /// Empty constructor; properties keep language defaults.
        /// </summary>
        public AnfangVM()
        {
        }
    }
}
