/*
 * Compulsory-share entry form data: a nullable Steuerwert and the Berechtigter held both as a
 * display string and as IdBerechtigter.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFPflichtteile
{
    /// <summary>
    /// Contract für Erfassungsmaske Pflichtteile
    /// </summary>
    public interface IEFPflichtteileErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Steuerwert { get; set; }

        string Berechtigter { get; set; }

        int IdBerechtigter { get; set; }
        #endregion
    }
}
