/*
 * Runs a client selection and returns that client's master data, plus the linked natural person's
 * personal data, to a COM caller through out parameters. SelectMandantWithInfo first gets the
 * selected client's Guid from SddOpener and passes it to GetDatenMandant for the number, the names
 * and the person Guid. Only when that person Guid is not empty does it ask SddAccess for the
 * person's data. Any exception along the way is caught and reported as return code -1, so the
 * caller must check the code before trusting the outputs.
 */
using System;
using System.Runtime.InteropServices;

namespace Torderel.DORVAFEN.SddCaller {
    /// <summary>
    /// The ProgId and Guid are what COM clients use to find and create this class, so changing
    /// either breaks callers already registered against them.
    /// </summary>
    [ProgId("TORDEREL.ERBEX.DorvafenSddCaller.1")]
    [ComVisible(true)]
    [Guid("2CBE2173-7554-4D6D-B997-46C8DDF1A332")]
    public class CDorvafenSddCaller : IDorvafenSddCaller {

        public int SelectMandantWithInfo(
                out int centralClientNumber,
                out string centralClientGuid,
                out string mandantName,
                out string mandantVorname,
                out string addressatName,
                out string addressatVorname,
                out string addessatBirthdate,
                out string familienstand,
                out string familienstandSeit,
                out string gueterstand,
                out string guterstandSeit,
                out string geschlecht) {

            // Initialisieren der ret. Werte
            centralClientNumber = -1;
            Guid naturlichePersonGuidActClient;
            const int intReturnMandantWithAddressates = 1;
            // Every out parameter gets a default before the try block because the catch returns
            // normally and C# requires all outs to be assigned; a failure before any lookup leaves
            // these defaults, for example centralClientNumber stays -1.
            centralClientGuid = Guid.Empty.ToString();
            mandantName = string.Empty;
            mandantVorname = string.Empty;
            addressatName = string.Empty;
            addressatVorname = string.Empty;
            addessatBirthdate = string.Empty;
            familienstand = string.Empty;
            familienstandSeit = string.Empty;
            gueterstand = string.Empty;
            guterstandSeit = string.Empty;
            geschlecht = string.Empty;

            // Rückgabewert
            int returnCode;
            try {
                // Mandantenauswahl öffnen
                var mandantGuid = SddOpener.SelectMandant();

                // Mandantenstamm
                GetDatenMandant(out centralClientNumber, mandantGuid, out mandantName, out mandantVorname,
                    out naturlichePersonGuidActClient);

                // Adressatenstamm
                if (naturlichePersonGuidActClient != Guid.Empty) {
                    GetDatenAddressat(mandantGuid, naturlichePersonGuidActClient, out addressatName, out addressatVorname, out addessatBirthdate,
                        out familienstand, out familienstandSeit, out gueterstand, out guterstandSeit, out geschlecht);
                }

                // This is assigned only after both lookups have returned, so on return code -1 it
                // still holds its default. Outputs already written by GetDatenMandant keep their
                // values, because out arguments write straight to the caller's variables.
                centralClientGuid = mandantGuid.ToString();

                returnCode = intReturnMandantWithAddressates;
            }
            catch {
                // All exceptions end here, including those from the selection and from the data
                // service, and nothing about the cause is passed back.
                returnCode = -1;
            }

            return returnCode;
        }

        private static void GetDatenMandant(out int centralClientNumber, Guid centralClientGuid, out string mandantName,
            out string mandantVorname, out Guid naturlichePersonGuid) {
            SddDirectAccess.MandantRequest(centralClientGuid, out centralClientNumber, out mandantName, out mandantVorname,
                out naturlichePersonGuid);
        }

        /// <summary>
        /// The outputs are copied from SddAccess.GetSddAdressatInfo, whose fields are null when the
        /// response lacks an element, so null can replace the empty-string defaults.
        /// </summary>
        private static void GetDatenAddressat(Guid centralClientGuid, Guid natuerlichePersonGuid, out string addressatName,
            out string addressatVorname, out string addressatBirthdate, out string familienstand, out string familienstandSeit,
            out string gueterstand,  out string guterstandSeit, out string geschlecht) {

            addressatName = string.Empty;
            addressatVorname = string.Empty;
	        addressatBirthdate = string.Empty;
            familienstand = string.Empty;
            familienstandSeit = string.Empty;
            gueterstand = string.Empty;
            guterstandSeit = string.Empty;
	        geschlecht = string.Empty;

            var sddAdressat = SddAccess.GetSddAdressatInfo(natuerlichePersonGuid);
            addressatName = sddAdressat.Nachname;
            addressatVorname = sddAdressat.Vorname;
            addressatBirthdate = sddAdressat.GeburtsdatumText;
            familienstand = sddAdressat.Familienstand;
            familienstandSeit = sddAdressat.FamilienstandSeit;
            gueterstand = sddAdressat.Gueterstand;
            // This is always empty, because SddAdressat carries no date for the marital property
            // regime.
            guterstandSeit = string.Empty;
            geschlecht = sddAdressat.Geschlecht;
        }

    }
}
