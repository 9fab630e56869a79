/*
 * Declares the input values of the new-consultation mask: client and case numbers, the case name,
 * and the person, family status and property regime of the testator. BeratungsanlassNeuMaskenDaten
 * holds them; the mask's controller forwards them; DORVAFENDataManager stores them.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    public interface IBeratungsanlassMaskenDaten
    {
        int IdBeratungsanlassIntern { get; set; }

        int CentralClientNumber { get; set; }

        int ConsultantNumber { get; set; }

        int ClientNumber { get; set; }

        string ClientName { get; set; }

        int InternalClientNumber { get; set; }

        short CallType { get; set; }

        string FallBezeichnung { get; set; }

        long IdBeratungsanlass { get; set; }

        bool SilentCall { get; set; }

        string PersonName { get; set; }

        string PersonVorname { get; set; }

        DateTime? PersonBirthdate { get; set; }

        short Familienstand { get; set; }

        DateTime? FamilienstandSeit { get; set; }

        short Gueterstand { get; set; }

        DateTime? GueterstandSeit { get; set; }

        short Geschlecht { get; set; }

        string LetzterBearbeiter { get; set; }

        Guid CentralClientGuid { get; set; }
    }
}
