/*
 * One debt row with its own Beschreibung, a creditor and two nullable amounts.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    public interface IEFBetriebsvermoegenSchuldenZeile : IEFCommonData
    {
        
        /// <summary>
        /// Hides IEFCommonData's Beschreibung.
        /// </summary>
        new string Beschreibung { get; set; }
        string Glaeubiger { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Steuerwert { get; set; }
    }
}
