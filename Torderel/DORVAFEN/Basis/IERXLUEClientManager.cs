/*
 * Exchanges client identity with the LUE in both directions. It resolves a client Guid to
 * consultant and client numbers, or numbers to a Guid and central number. It reports state changes
 * with an event number and reads single client values by Guid.
 */
namespace Torderel.DORVAFEN.Basis
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Interface für den DORVAFEN LUE-Client-Manager
    /// </summary>
    public interface IERXLUEClientManager
    {
        #region Methods

        /// <summary>
        /// This lookup starts from the client Guid and the application number. Its counterpart
        /// below starts from consultant and client numbers; both return an ILUEIdentificationInfo.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        ILUEIdentificationInfo GetConsultantMdtNrFromLue(Guid clientGuid, long lueAnwendungsnummer);

        /// <summary>
        /// Gives the reverse direction of GetConsultantMdtNrFromLue for the same application
        /// number.
        /// </summary>
        ILUEIdentificationInfo GetGuidCentralMdtNrFromLue(long lueAnwendungsnummer, int beraternummer, int mandantnummer);

        /// <summary>
        /// Takes the client Guid as a string, unlike the other members, and the event as a long,
        /// the type of the LueEvents constants.
        /// </summary>
        void UpdateLueState(string xmlIn, string clientGuid, string componentKey, int consultantNumber, int clientNumber, string clientName, string dataPathAsUnc, int serialNumber, long progNummer, long lueEvent);

        /// <summary>
        /// The single-value lookups below each take only the client Guid.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        string ClientName(Guid clientGuid);

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        int ClientNumber(Guid clientGuid);

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        int CentralClientNumber(Guid clientGuid);

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        string LeistungsBezeichnung(Guid clientGuid);

        [SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "guid")]
        int ConsultantDataFromLue(Guid clientGuid);

        /// <summary>
        /// The two dates are nullable, so callers can leave out a creation or last-save time that
        /// is not known.
        /// </summary>
        string BuildXmlStatus(string bezeichnung, string status, DateTime? angelegtAm, DateTime? zuletztGespeichert, string letzterBearbeiter);

        #endregion
    }
}
