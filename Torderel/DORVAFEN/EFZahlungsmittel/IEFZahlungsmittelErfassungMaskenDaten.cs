/*
 * Cash entry form data: a nullable Steuerwert and Verkehrswert on top of IEFCommonData, the same
 * shape as the rights form.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFZahlungsmittel
{
    /// <summary>
    /// Contract für Erfassungsmaske Zahlungsmittel
    /// </summary>
    public interface IEFZahlungsmittelErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }
        #endregion
    }
}
