/*
 * Defines the data behind the usufruct entry form on top of IEFCommonData: the Berechtigter and
 * ZweiterBerechtigter as display strings with matching int ids, nullable amounts, the
 * ArtDerBelastung choice, three Mu flags, and NettoVerwaltVerm paired with
 * ArtHoeheDesVerwaltVermoegens.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.EFNiessbrauchWohnrecht
{
    /// <summary>
    /// Contract für Erfassungsmaske Niessbrauch/Wohnrecht
    /// </summary>
    public interface IEFNiessbrauchWohnrechtErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        string Berechtigter { get; set; }

        string ZweiterBerechtigter { get; set; }

        /// <summary>
        /// These ids are plain ints, so unlike the decimal? amounts they cannot use null to show
        /// that no second person was chosen.
        /// </summary>
        int IdBeguenstigter { get; set; }

        int IdBerechtigter2 { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }

        decimal? Jahreswert { get; set; }

        ArtDerBelastung ArtDerBelastung { get; set; }

        bool IsMuEigenschaft1NiessbrBerechtigter { get; set; }

        bool IsMuEigenschaft2NiessbrBerechtigter { get; set; }

        bool IsMuEigenschaftAnteilseigner { get; set; }

        decimal? WertAnteil { get; set; }

        decimal? NettoVerwaltVerm { get; set; }

        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }

        decimal? KapWertBerecht1 { get; set; }

        decimal? KapWertBerecht2 { get; set; }
        #endregion
    }
}
