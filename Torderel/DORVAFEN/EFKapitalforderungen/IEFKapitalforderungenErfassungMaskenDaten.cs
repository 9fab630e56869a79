/*
 * Mask data: a Schuldner string, four nullable amounts and an ArtDerForderung; blank amounts stay
 * distinct from zero.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFKapitalforderungen
{
    public interface IEFKapitalforderungenErfassungMaskenDaten : IEFCommonData
    {
        string Schuldner { get; set; }

        decimal? SteuerwertBerechnet { get; set; }        

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        ArtDerForderung ArtDerForderung { get; set; }

        decimal? NochNichtGutgeschriebeneZinsen { get; set; }
    }
}
