/*
 * Internal, so code outside its assembly does not see it without friend access: one debt row with
 * description, creditor and two nullable amounts.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFNiNoAnt
{
    internal interface IEFNiNoAntSchuldenZeile : IEFCommonData
    {
        string Beschreibung { get; set; }

        string Glaeubiger { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }
    }
}
