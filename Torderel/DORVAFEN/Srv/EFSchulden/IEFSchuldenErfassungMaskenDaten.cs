/*
 * Adds to IEFCommonData the screen fields of one Schulden entry: two text fields plus Steuerwert
 * and Verkehrswert. Those two are nullable, so a value not yet entered stays distinct from 0.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFSchulden
{
    public interface IEFSchuldenErfassungMaskenDaten: IEFCommonData
    {
        /// <summary>
        /// Beschreibung
        /// </summary>
        string Beschreibung { get; set; }
        
        /// <summary>
        /// Glaeubiger
        /// </summary>
        string Glaeubiger { get; set; }
        
        /// <summary>
        /// Steuerwert
        /// </summary>
        decimal? Steuerwert { get; set; }

        /// <summary>
        /// Verkehrswert
        /// </summary>
        decimal? Verkehrswert { get; set; }

    }
}
