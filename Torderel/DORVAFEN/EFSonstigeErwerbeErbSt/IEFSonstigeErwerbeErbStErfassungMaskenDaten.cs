/*
 * Entry form data for ErbSt other acquisitions, adding only a nullable Steuerwert to
 * IEFCommonData.
 */
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
    /// <summary>
    /// Contract für Erfassungsmaske Sonstige Erwerbe ErbSt
    /// </summary>
    public interface IEFSonstigeErwerbeErbStErfassungMaskenDaten : IEFCommonData
    {
        #region Properties

        decimal? Steuerwert { get; set; }
        #endregion
    }
}
