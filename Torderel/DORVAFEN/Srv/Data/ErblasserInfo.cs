/*
 * Holds a person handle for access through the data layer. A handle of -1 is set at construction
 * until a caller assigns one.
 */
namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Datenobjekt für den Zugriff auf die Datenbank per EWM
    /// </summary>
    public class ErblasserInfo
    {
        /// <summary>
        /// HandlePerson
        /// </summary>
        private int handlePerson;

        /// <summary>
        /// Gets or sets HandlePerson
        /// </summary>
        public int HandlePerson
        {
            get { return this.handlePerson; }
            set { this.handlePerson = value; }
        }

        /// <summary>
        /// Initializes a new instance of the ErblasserInfo class.
        /// </summary>
        public ErblasserInfo()
        {
            // -1 is the starting value before any handle is set.
            this.handlePerson = -1;
        }
    }
}
