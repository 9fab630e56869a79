/*
 * The mask data of the notice about old data: the data paths that still hold data of the older
 * program, and whether the user asked not to see the notice again.
 */
using System.Collections.Generic;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    /// <summary>
    /// Maskendaten des Hinweises auf Altdaten.
    /// </summary>
    public interface IHinweisAltdatenMaskenDaten
    {
        /// <summary>
        /// Datenpfade, in denen Daten vorhanden sind.
        /// </summary>
        IList<string> DatenpfadeMitWinDaten { get; }

        /// <summary>
        /// Hinweis beim nächsten Start nicht mehr anzeigen.
        /// </summary>
        bool HinweisNichtMehrAnzeigen { get; set; }
    }

    /// <summary>
    /// Maskendaten des Hinweises auf Altdaten.
    /// </summary>
    public sealed class HinweisAltdatenMaskenDaten : IHinweisAltdatenMaskenDaten
    {
        private readonly List<string> datenpfadeMitWinDaten = new List<string>();

        public IList<string> DatenpfadeMitWinDaten
        {
            get { return this.datenpfadeMitWinDaten; }
        }

        public bool HinweisNichtMehrAnzeigen { get; set; }
    }
}
