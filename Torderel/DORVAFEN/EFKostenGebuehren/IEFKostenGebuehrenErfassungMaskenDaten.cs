/*
 * Mask data: a Steuerberatungskosten flag, false by default, and two nullable amounts.
 */
namespace Torderel.DORVAFEN.EFKostenGebuehren
{
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFKostenGebuehrenErfassungMaskenDaten : IEFCommonData
    {
        bool IsSteuerberatungskosten { get; set; }
        decimal? Steuerwert { get; set; }
        decimal? Verkehrswert { get; set; }
    }
}
