/*
 * Mask data of the old-data notice: an empty path list and the do-not-show-again flag unset.
 */
using System;
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.Data
{
    [Serializable]
    public sealed class HinweisAltdatenMaskenDaten : IHinweisAltdatenMaskenDaten
    {
        private readonly List<string> datenpfadeMitWinDaten = new List<string>();

        public IList<string> DatenpfadeMitWinDaten
        {
            get { return datenpfadeMitWinDaten; }
        }

        public bool HinweisNichtMehrAnzeigen { get; set; }
    }
}
