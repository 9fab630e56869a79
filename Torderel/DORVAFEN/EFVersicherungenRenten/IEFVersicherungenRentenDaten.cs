/*
 * Insurance and pension data: three nullable amounts, the Versicherungsnummer, ArtDesAnspruchs as
 * its own type, the Berechtigter as a display string plus IdBerechtigter, and the
 * Hinterbliebenenbezuege flag.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.EFVersicherungenRenten
{
    /// <summary>
    /// Contract für Versicherungen/Renten. Ist auch die Datenklasse aus dem DataService.
    /// </summary>
    public interface IEFVersicherungenRentenDaten : IEFCommonData
    {
        #region Properties
        decimal? Steuerwert { get; set; }

        decimal? Jahreswert { get; set; }

        decimal? Verkehrswert { get; set; }

        string Versicherungsnummer { get; set; }

        ArtDesAnspruchs ArtDesAnspruchs { get; set; }

        string Berechtigter { get; set; }

        int IdBerechtigter { get; set; }

        bool Hinterbliebenenbezuege { get; set; }

        #endregion
    }
}
