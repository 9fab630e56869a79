using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.SddCaller;

namespace Torderel.DORVAFEN.ExternalComponents
{
	/// <summary>
	/// Typen von Mandanten im TORDEREL Stammdatenservice SDD.
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
	public enum TorderelMandantTyp
	{
		/// <summary>
		/// Mandanttyp beNatuerlichePersonTypKeineAngabe
		/// </summary>
		KeineAngabe = 0,

		/// <summary>
		/// Mandanttyp beNatuerlichePersonTypNatuerlichePerson
		/// </summary>
		NatuerlichePerson = 1,

		/// <summary>
		/// Mandanttyp beNatuerlichePersonTypFreiberufler
		/// </summary>
		Freiberufler = 2,

		/// <summary>
		/// Mandanttyp beNatuerlichePersonTypBetrieb
		/// </summary>
		Betrieb = 3,
	};

	/// <summary>
	/// Schnittstelle für den Zugriff auf den Stammdatenservice SDD.
	/// </summary>
	public interface ISddAccess
	{
		#region Services

		/// <summary>
		/// Ruft den Stammdatenservice auf und holt die Adressen des gegebenen Mandanten aus der SDD-Datenbank.
		/// </summary>
		/// <param name="sddMandantId">Id des Mandanten, dessen Adressen geholt werden sollen.</param>
		/// <returns>Liste von Adressen des Mandanten.</returns>
		IList<ISddAdressat> GetExistingSddAdressatenFromBrowsing(Guid sddMandantId);

		/// <summary>
		/// Holt die Mandanten zu einer gegebenen Nuko-Mandantnnummer aus der SDD-Datenbank.
		/// </summary>
		/// <param name="mandantNr">Nuko-Mandantnummer des Mandanten, der geholt werden soll.</param>
		/// <returns>Liste von den gesuchten Mandanten.</returns>
		IList<ISddAdressat> GetSddMandantFromMdtNr(Int32 mandantNr);

		/// <summary>
		/// Holt die Mandanten zu einem gegebenen Mandantnnamen aus der SDD-Datenbank.
		/// </summary>
		/// <param name="mandantname">Mandantname des Mandanten, der geholt werden soll.</param>
		/// <returns>Liste von den gesuchten Mandanten.</returns>
		IList<ISddAdressat> GetSddMandantFromMandantname(String mandantname);

		/// <summary>
		/// Holt die Mandantnummer zur gegebenen Mandanten-ID aus der SDD-Datenbank.
		/// </summary>
		/// <param name="mandantId">Mandanten-ID des Mandanten, dessen Mandantnummer geholt werden soll.</param>
		/// <returns>Liste des Mandanten mit passender Mandantnummer.</returns>
		IList<ISddAdressat> GetMandantnummerFromMandant(Guid mandantId);

		/// <summary>
		/// Holt zu einer gegebenen Mandanten-ID die Adressen des entsprechenden Mandanten aus der SDD-Datenbank.
		/// </summary>
		/// <param name="mandantId">Id des Mandanten, dessen Adressen geholt werden sollen.</param>
		/// <returns>Liste der Adressen des Mandanten mit passender Id.</returns>
		IList<ISddAdressat> GetSddAdressatenFromMandant(Guid mandantId);

		/// <summary>
		/// Stellt fest, von welchem Typ zu einer gegebenen Mandaten-ID der Mandant ist.
		/// </summary>
		/// <param name="mandantId">Id des Mandanten, dessen Typ festgestellt werden soll.</param>
		/// <returns>Mandanttyp.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
		TorderelMandantTyp GetMandantTyp(Guid mandantId);

		/// <summary>
		/// Stellt fest, von welchem Typ zu einer gegebenen Mandantnummer der Mandant ist.
		/// </summary>
		/// <param name="mandantNr">Nuko-Mandantnummer des Mandanten, dessen Typ festgestellt werden soll.</param>
		/// <returns>Mandanttyp.</returns>
		[SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "MandantTyp")]
		TorderelMandantTyp GetMandantTyp(Int32 mandantNr);

		/// <summary>
		/// Zieht zu vorhandener MandantenId eine Adresse des Mandanten aus der SDD-Datenbank
		/// und gibt deren GUID zurück.
		/// </summary>
		/// <param name="sddMandantId">Id des Mandanten, dessen Adresse geholt werden soll.</param>
		/// <returns>Empty(Guid), wenn Prozess unterbrochen oder GUID einer Adresse</returns>
		Guid GetGuidFromAdressBrowsing(Guid sddMandantId);

		/// <summary>
		/// Ruft den SDD zum Bearbeiten von Mandanten und Adressen auf.
		/// </summary>
		void ShowSdd();

		#endregion
	}
}
