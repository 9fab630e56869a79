/*
 * Entry form data for other acquisitions: capital and annual values as nullable decimals, the
 * ArtBeguenstigung choice, two Mitunternehmer flags, and NettoVerwaltVerm paired with
 * ArtHoeheDesVerwaltVermoegens as on the usufruct form.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{
    /// <summary>
    /// Contract für Erfassungsmaske Sonstige Erwerbe
    /// </summary>
    public interface IEFSonstigeErwerbeErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        /// <summary>
        /// As in IPersoenlichePflichtteile, the Sw and Vw suffixes mark Steuerwert and
        /// Verkehrswert.
        /// </summary>
        decimal? KapitalwertSw { get; set; }

        decimal? KapitalwertVw { get; set; }

        decimal? JahreswertSw { get; set; }

        ArtBeguenstigung ArtDerBeguenstigung { get; set; }

        bool IsMitunternehmerNiessbrauch { get; set; }

        bool IsMitunternehmerAnteil { get; set; }

        decimal? Gesamthandvermoegen { get; set; }

        decimal? NettoVerwaltVerm { get; set; }

        ArtHoeheDesVerwaltVermoegens ArtHoeheDesVerwaltVerm { get; set; }
        #endregion
    }
}
