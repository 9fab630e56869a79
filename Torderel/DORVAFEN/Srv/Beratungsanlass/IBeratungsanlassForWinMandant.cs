/*
 * Declares the client and consultation data that a host hands over to create a consultation for
 * a client: numbers, name, central client guid and the last editor. BeratungsanlassForWinMandant
 * carries it; DORVAFENDataManager.WriteBeratungsanlassForWinMandant stores it.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    public interface IBeratungsanlassForWinMandant
    {
        int IdBeratungsanlass { get; set; }

        int CentralClientNumber { get; set; }

        int ConsultantNumber { get; set; }

        int ClientNumber { get; set; }

        string ClientName { get; set; }

        int InternalClientNumber { get; set; }

        Guid CentralClientGuid { get; set; }

        string LetzterBearbeiter { get; set; }
    }
}
