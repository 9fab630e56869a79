/*
 * Mask data: two nullable amounts, so a blank stays distinct from zero.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFBesAufwendungen
{
    public interface IEFBesAufwendungenMaskenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
    }
}
