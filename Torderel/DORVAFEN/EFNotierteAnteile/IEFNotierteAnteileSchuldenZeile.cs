/*
 * One debt row of the listed-shares form: BeschreibungSchulden and Glaeubiger texts plus nullable
 * Verkehrswert and Steuerwert.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFNotierteAnteile
{
    public interface IEFNotierteAnteileSchuldenZeile : IEFCommonData
    {
        #region Properties
        string BeschreibungSchulden { get; set; }

        string Glaeubiger { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Steuerwert { get; set; }
        #endregion
    }
}
