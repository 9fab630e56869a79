/*
 * Holds one serializable compulsory-share item as entered in its form: Steuerwert, Verkehrswert,
 * and the entitled person as IdBerechtigter plus a name. It also carries the ids, Bezeichnung and
 * dirty flag it shares with other items.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFPflichtteil
{
    [Serializable]
    public sealed class EFPflichtteilDaten : IEFPflichtteilErfassungMaskenDaten, IEFCommonData
    {
        /// <summary>
        /// Ids start at -1 rather than the int default 0, so a fresh item differs from one that
        /// holds id 0.
        /// </summary>
        public EFPflichtteilDaten()
        {
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;
        }

        public ArtGegenstand ArtGegenstand => ArtGegenstand.Pflichtteile;

        public static EFPflichtteilDaten CreateCopy(EFPflichtteilDaten value)
        {
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        /* *** Interface Imlementierungen *** */

        #region Implementierung des Interface IEFCommonData

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public string Bezeichnung { get; set; }

        public bool IsDirty { get; set; }

        #endregion

        #region Implementierung des Interface IEFPflichtteilErfassungMaskenDaten

        public decimal? Steuerwert { get; set; }

        public decimal? Verkehrswert { get; set; }

        /// <summary>
        /// EFPflichtteilBerechnung.GetPersoenlichePflichtteile compares this with idPerson to
        /// choose whose totals receive this item.
        /// </summary>
        public int IdBerechtigter { get; set; }

        public string Berechtigter { get; set; }

        public DateTime? DatAenderung { get; set; }
        #endregion
    }
}
