/*
 * Mask data of the old-data notice: the data paths that still hold old data, and whether the user
 * asked not to see the notice again.
 */
using System.Collections.Generic;

namespace Torderel.DORVAFEN.Basis
{
    public interface IHinweisAltdatenMaskenDaten
    {
        IList<string> DatenpfadeMitWinDaten { get; }

        bool HinweisNichtMehrAnzeigen { get; set; }
    }
}
