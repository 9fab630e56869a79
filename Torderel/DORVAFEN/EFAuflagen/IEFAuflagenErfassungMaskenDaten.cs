/*
 * Mask data for one item: two persons as name plus int id, nullable amounts, an ArtDerBelastung,
 * three flags and share values.
 */
namespace Torderel.DORVAFEN.EFAuflagen
{
    using Torderel.DORVAFEN.Basis.Definitions;
    using Torderel.DORVAFEN.EFAllgemein;

    public interface IEFAuflagenErfassungMaskenDaten : IEFCommonData
    {
        string Berechtigter { get; set; }
        string ZweiterBerechtigter { get; set; }

        /// <summary>
        /// These ints fit the keys of the handler's FillPersonenListe; an unset id reads as 0.
        /// </summary>
        int IdBeguenstigter { get; set; }

        int IdBerechtigter2 { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Jahreswert { get; set; }

        ArtDerBelastung ArtDerBelastung { get; set; }

        /// <summary>
        /// Three independent bools, so nothing here keeps them mutually exclusive.
        /// </summary>
        bool IsMuEigenschaft1NiessbrBerechtigter { get; set; }
        bool IsMuEigenschaft2NiessbrBerechtigter { get; set; }
        bool IsMuEigenschaftAnteilseigner { get; set; }

        decimal? WertAnteil { get; set; }

        decimal? NettoVerwaltVerm { get; set; }

        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        decimal? KapWertBerecht1 { get; set; }
        decimal? KapWertBerecht2 { get; set; }

        
    }
}
