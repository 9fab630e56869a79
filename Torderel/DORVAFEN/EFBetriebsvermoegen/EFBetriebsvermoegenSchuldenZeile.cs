/*
 * Holds one serializable debt line of a business asset: Bezeichnung, Beschreibung, Glaeubiger,
 * Verkehrswert and Steuerwert, plus id and dirty-flag bookkeeping. Unlike the LandForst debt line,
 * it carries no share and no debtor.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    [Serializable]
    public sealed class EFBetriebsvermoegenSchuldenZeile : IEFBetriebsvermoegenSchuldenZeile, IEFCommonData
    {
        /// <summary>
        /// Both ids start at -1 instead of 0, and IsDirty starts false.
        /// </summary>
        public EFBetriebsvermoegenSchuldenZeile()
        {
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        public ArtGegenstand ArtGegenstand => ArtGegenstand.Schuld;

        /// <summary>
        /// Returns whatever DORVAFENObjectComparer.CreateCopy yields for the given line; this class adds
        /// no copying logic of its own.
        /// </summary>
        public static EFBetriebsvermoegenSchuldenZeile CreateCopy(EFBetriebsvermoegenSchuldenZeile value)
        {
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        /* *** Interface Imlementierungen *** */

        #region Implementierung von IEFCommonData

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public bool IsDirty { get; set; }

        #endregion

        #region Implementierung von IEFBetriebsvermoegenSchuldenZeile

        public DateTime? DatAenderung { get; set; }

        public string Bezeichnung { get; set; }

        public string Beschreibung { get; set; }

        public string Glaeubiger { get; set; }

        /// <summary>
        /// Nullable, so a value that was never set stays distinct from an entered 0.
        /// </summary>
        public decimal? Verkehrswert { get; set; }

        public decimal? Steuerwert { get; set; }

        #endregion
    }
}
