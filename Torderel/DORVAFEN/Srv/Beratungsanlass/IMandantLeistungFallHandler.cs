/*
 * The advisory-case service of the client and case screens: opens the data connection, hands out
 * and checks case ids of a client GUID, and saves a new or changed case.
 */
using System;

namespace Torderel.DORVAFEN.Srv.Beratungsanlass
{
    public interface IMandantLeistungFallHandler
    {
        void InitConnection(string thisDataPath);

        long GetNewIdBeratungsanlassZuMdtGuid(Guid mdt);

        bool ExistsIdBeratungsanlassZuMdtGuid(Guid mdt, long idBeratungsanlass);

        IBeratungsanlassMaskenDaten SaveBeratungsanlassNeu(IBeratungsanlassMaskenDaten maskenDaten);

        IBeratungsanlassMaskenDaten SaveBeratungsanlassUpdate(IBeratungsanlassMaskenDaten maskenDaten);
    }
}
