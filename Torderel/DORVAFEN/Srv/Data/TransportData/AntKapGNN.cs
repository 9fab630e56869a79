/*
 * Carries one set of values as plain auto-properties with no logic, exposed through
 * IAntKapGNNTransportable and marked as ITransportData. Identifiers are int, amounts decimal and
 * flag-like fields short, and from NennWert on most fields are nullable, so callers must tell an
 * absent value from zero. The using directive serves only the SuppressMessage attributes that
 * silence code-analysis naming rules for GNN and NennWert.
 */
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// Data-Container für das Transportable-Objekt
    /// </summary>
    [SuppressMessage( "Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "GNN" )]
    public sealed class AntKapGNN : IAntKapGNNTransportable, ITransportData
    {
        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int IdRecSet
        {
            // No check is made on identifiers; an instance that is never filled carries 0 for each
            // of them.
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
            // Held as short rather than bool, and no range is enforced, so any short value passes
            // through unchanged.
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
            // No initializer, so this is null, not an empty string, on a new instance.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal StWert
        {
            // Non-nullable, so an unset value reads 0 and cannot be told apart from an entered
            // zero.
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
            // Kept as a string; this class applies no date parsing or format.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        [SuppressMessage( "Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "NennWert" )]
        public decimal? NennWert
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal? Abfindung
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public int? IdBewert
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short? IsAusland
        {
            // Nullable short flags: null is a separate state from 0, so code reading them has
            // three cases to handle.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short? IsMitEinfluss
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short? IsBeguenstNach13a
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short? IsInlandP121
        {
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public short IsVerwaltVermGr50Proz
        {
            // Unlike the flags around it, this one is not nullable and reads 0 when never set.
            get;
            set;
        }

        /// <summary>
        /// Getter/Setter für
        /// </summary>
        public decimal? JungesVerwaltVerm
        {
            get;
            set;
        }
        /// <summary>
        /// Empty constructor: every property keeps its language default, 0 for numbers and null for
        /// strings and nullable values.
        /// </summary>
        public AntKapGNN()
        {
        }
    }
}
