/*
 * Holds one serializable debt line of a LandForst asset: Steuerwert, Verkehrswert, debtor and
 * creditor names, and a share stored as two ints. It also carries the id and dirty-flag
 * bookkeeping shared with other items.
 */
using System;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    [Serializable]
    public sealed class EFLandForstSchuldenZeile : IEFLandForstSchuldenZeile, IEFCommonData
    {
        /// <summary>
        /// Both ids start at -1, not the int default 0.
        /// </summary>
        public EFLandForstSchuldenZeile()
        {
            IdGegenstand = -1;
            IdRecSet = -1;
            IsDirty = false;

            // Beim Erstellen einer neuen Schuld sollte 1/1 als Miteigentumsanteil vorbelegt werden.
            AnteilZaehlerSchuld = 1;
            AnteilNennerSchuld = 1;
        }

        /// <summary>
        /// Reports Schuld, the same tag as EFBetriebsvermoegenSchuldenZeile and the other debt
        /// lines, so the tag alone does not tell them apart.
        /// </summary>
        public ArtGegenstand ArtGegenstand => ArtGegenstand.Schuld;

        public string Bezeichnung { get; set; }

        public string Beschreibung { get; set; }

        public string Schuldner { get; set; }

        /// <summary>
        /// The share is kept as two ints and is never reduced, so 1/2 and 2/4 stay distinct values.
        /// </summary>
        public int AnteilZaehlerSchuld { get; set; }

        public int AnteilNennerSchuld { get; set; }

        /// <summary>
        /// A string held apart from the numeric share; nothing in this class keeps the two in step.
        /// </summary>
        public string AnteilEigentuemerSchuld { get; set; }

        public string Glaeubiger { get; set; }

        public decimal? Steuerwert { get; set; }

        public decimal? Verkehrswert { get; set; }

        public decimal? WohnteilLufBetriebswohnungSchuld { get; set; }

        public static EFLandForstSchuldenZeile CreateCopy(EFLandForstSchuldenZeile value)
        {
            return DORVAFENObjectComparer.CreateCopy(value);
        }

        #region Implementierung von IEFCommonData

        public int IdGegenstand { get; set; }

        public int IdRecSet { get; set; }

        public bool IsDirty { get; set; }

        #endregion

        #region Implementierung von IEFLandForstSchuldenZeile

        public DateTime? DatAenderung { get; set; }

        #endregion
    }
}
