/*
 * Mask data: two nullable amounts, blank distinct from zero.
 */
namespace Torderel.DORVAFEN.EFHausrat
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFHausratErfassungMaskenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }

    }
}
