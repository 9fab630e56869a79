/*
 * Declares a COM-visible interface through which one call selects a client and returns its number,
 * Guid, names and personal details.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.DORVAFEN.SddCaller
{
	/// <summary>
	/// Interface für die Komfortschnittstelle, die Aufrufe zu  der Addressbuch/Mandantenverwaltung (SDD) regelt.
	/// </summary>
	[ComVisible(true)]
	public interface IDorvafenSddCaller
	{
		/// <summary>
		/// Apart from the int return value, all results come back through out parameters; [Out]
		/// tells the marshaller to copy them only back to the caller.
		/// </summary>
		int SelectMandantWithInfo([Out] out int centralClientNumber, [Out] out String centralClientGuid,
			[Out] out String mandantName, [Out] out String mandantVorname, [Out] out String addressatName,
			[Out] out String addressatVorname, [Out] out String addessatBirthdate, [Out] out String familienstand,
			[Out] out String familienstandSeit, [Out] out String gueterstand, [Out] out String guterstandSeit,
			[Out] out String geschlecht);
	}

}
