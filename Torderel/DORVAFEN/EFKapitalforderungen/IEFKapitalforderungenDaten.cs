/*
 * Two nullable amounts on top of IEFCommonData, blank distinct from zero.
 */
namespace Torderel.DORVAFEN.EFKapitalforderungen
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFKapitalforderungenDaten : IEFCommonData
    {
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }

    }
}
