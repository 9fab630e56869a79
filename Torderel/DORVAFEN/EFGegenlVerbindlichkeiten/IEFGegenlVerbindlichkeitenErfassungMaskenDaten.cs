/*
 * Mask data: two nullable amounts and one person as name string plus int id; an unset id reads as
 * 0.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFGegenlVerbindlichkeiten
{
    public interface IEFGegenlVerbindlichkeitenErfassungMaskenDaten : IEFCommonData
    {
     
        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        string Berechtigter { get; set; }

        int IdBerechtigter { get; set; }
    }
}
