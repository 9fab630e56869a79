/*
 * One debt row with a description, a creditor and two nullable amounts, so a blank amount stays
 * distinct from an entered zero.
 */
namespace Torderel.DORVAFEN.EFAndKoerperlGegenstaende
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAndKoerperlGegenstaendeSchuldenZeile : IEFCommonData
    {
        #region Eigenschaften
        string BeschreibungSchuld { get; set; }
        string Glaeubiger { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Steuerwert { get; set; }
        #endregion
    }
}
