// Host example command "SddCaller": the host's part for Torderel.DORVAFEN.SddCaller.CDorvafenSddCaller:
// a client is picked in the master data's selection window; its data and its person's come back.
//   SddCaller
using System;
using Torderel.DORVAFEN.SddCaller;

namespace HostExample
{
    internal static class SddCallerCommand
    {
        public static int Run(string[] args)
        {
            int centralClientNumber;
            string centralClientGuid, mandantName, mandantVorname, addressatName, addressatVorname, birthdate, familienstand, familienstandSeit, gueterstand, gueterstandSeit, geschlecht;
            int returnCode = new CDorvafenSddCaller().SelectMandantWithInfo(out centralClientNumber, out centralClientGuid, out mandantName, out mandantVorname,
                out addressatName, out addressatVorname, out birthdate, out familienstand, out familienstandSeit, out gueterstand, out gueterstandSeit, out geschlecht);
            Console.WriteLine("return code: " + returnCode);
            Console.WriteLine("client: " + centralClientNumber + " " + centralClientGuid + " " + mandantName);
            Console.WriteLine("person: " + addressatName + ", " + addressatVorname + ", born " + birthdate + ", sex " + geschlecht);
            Console.WriteLine("marital status: " + familienstand + " since " + familienstandSeit + ", property regime: " + gueterstand);
            return returnCode == 1 ? 0 : 1;
        }
    }
}
