/*
 * Hashtable keys under which the discount-security valuation stores its values. Start fills Jahre,
 * Monate, Tage, Ausgabewert and Rendite from the entry, and Steuerwert and Gesamttage from the
 * result.
 */
namespace Torderel.DORVAFEN.Srv.EFDiskontpapiere
{
    public sealed class DiskontpapiereKeys
    {
        public const string Start = "FStart";
        public const string AnzahlAndere = "dAnzAndere";
        public const string KursAndere = "dKursAndere";
        public const string Ausgabewert = "lAusgabewert";
        public const string Rendite = "dRendite";
        public const string Jahre = "lJahre";
        public const string Monate = "lMonate";
        public const string Tage = "lTage";
        public const string AnzahlBoersen = "dAnzBoersen";
        public const string KursBoersen = "dKursBoersen";
        public const string Steuerwert = "lSteuerwert";
        public const string Gesamttage = "lGesamttage";

        /// <summary>
        /// The constructor is private because the class only carries constants.
        /// </summary>
        private DiskontpapiereKeys()
        {
        }
    }
}
