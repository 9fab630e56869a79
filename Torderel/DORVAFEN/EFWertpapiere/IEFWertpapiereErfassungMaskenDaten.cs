/*
 * Entry form data for securities: country as ArtLandOhneEUEWR rather than the ArtLand used for
 * listed shares, the ArtWertpapier kind, nullable counts and amounts, and GetBewertungMaskenDaten,
 * which hands out the IEFDiskontpapiereDaten inputs and stays a method because CA1024 is
 * suppressed.
 */
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.EFAllgemein;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.EFWertpapiere
{
    /// <summary>
    /// Contract für Erfassungsmaske Wertpapiere (inkl. Bewertungsunterlagen)
    /// </summary>
    public interface IEFWertpapiereErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        /// <summary>
        /// Art des Landes
        /// volles Landsortverzeichnis ohne Dummyortschlüssel außer Deutschland
        /// </summary>
        ArtLandOhneEUEWR ArtLandWertpapiere { get; set; }

        ArtWertpapier ArtWertpapiere { get; set; }

        /// <summary>
        /// Zaehler and Nenner are int? while Anzahl and Nennwert are decimal?, so each can be null
        /// independently of the others.
        /// </summary>
        int? Zaehler { get; set; }

        int? Nenner { get; set; }

        decimal? Anzahl { get; set; }
            
        decimal? Nennwert { get; set; }

        decimal? Stueckzins { get; set; }

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// gibt die Diskontpapieredaten
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        IEFDiskontpapiereDaten GetBewertungMaskenDaten();
        #endregion
    }
}
