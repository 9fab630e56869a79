/*
 * Carries the identity values the LUE returns for a client lookup.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System;

    /// <summary>
    /// Every property has a setter, so one instance can be filled step by step by whoever builds
    /// it.
    /// </summary>
    public interface ILUEIdentificationInfo
    {
        #region Properties

        /// <summary>
        /// GUID des Leistungsmandanten
        /// </summary>
        Guid ClientGuid { get; set; }

        /// <summary>
        /// Zentrale Mandantennummer (Berater x Mandant)
        /// </summary>
        int CentralClientNumber { get; set; }

        /// <summary>
        /// Anwendungsnummer is a long, the same type as the lueAnwendungsnummer parameters of
        /// IERXLUEClientManager.
        /// </summary>
        long Anwendungsnummer { get; set; }
        int ClientNumber { get; set; }
        int ConsultantNumber { get; set; }

        /// <summary>
        /// A Guid of its own, kept apart from ClientGuid.
        /// </summary>
        Guid LeistungsGuid { get; set; }

        #endregion
    }
}
