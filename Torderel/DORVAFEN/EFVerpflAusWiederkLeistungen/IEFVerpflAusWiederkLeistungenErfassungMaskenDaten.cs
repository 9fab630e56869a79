/*
 * Entry form data for recurring payment obligations: nullable Verkehrswert, Jahreswert and
 * Steuerwert, and two Berechtigter slots, each with a display string, an int id and a
 * KapWertBerecht amount carrying the same number.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFVerpflAusWiederkLeistungen
{
    /// <summary>
    /// Contract für Erfassungsmaske Pflichtteilsergänzungsanspruch nach § 2329 BGB
    /// </summary>
    public interface IEFVerpflAusWiederkLeistungenErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Verkehrswert { get; set; }

        decimal? Jahreswert { get; set; }

        decimal? Steuerwert { get; set; }

        string Berechtigter1 { get; set; }

        int IdBerechtigter1 { get; set; }

        string Berechtigter2 { get; set; }

        int IdBerechtigter2 { get; set; }

        decimal? KapWertBerecht1 { get; set; }

        decimal? KapWertBerecht2 { get; set; }

        #endregion
    }
}
