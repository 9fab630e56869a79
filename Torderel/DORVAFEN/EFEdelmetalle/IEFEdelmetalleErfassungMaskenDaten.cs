/*
 * Mask data: two nullable amounts, blank distinct from zero.
 */
namespace Torderel.DORVAFEN.EFEdelmetalle
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFEdelmetalleErfassungMaskenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
    }
}
