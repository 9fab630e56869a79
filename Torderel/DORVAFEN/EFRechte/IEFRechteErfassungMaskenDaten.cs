/*
 * Rights entry form data, holding only a nullable Steuerwert and Verkehrswert beside the
 * IEFCommonData members.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFRechte
{
    /// <summary>
    /// Contract für Erfassungsmaske Rechte
    /// </summary>
    public interface IEFRechteErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Steuerwert { get; set; }

        decimal? Verkehrswert { get; set; }
        #endregion
    }
}
