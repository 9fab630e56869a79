/*
 * Declares storage of other acquisitions of an inheritance (IErbSonstErwerb) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerSonstigeErwerbeErbSt (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFSonstigeErwerbeErbSt;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerSonstigeErwerbeErbSt : ISqlCommandHandler
    {
        #region IERXDataManagerSonstigeErwerbeErbSt Members

        IList<IErbSonstErwerb> ReadSonstigeErwerbeErbSt(int mandantIntern, int idVermoegen);
        IErbSonstErwerb ReadSonstigeErwerbeErbSt(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteSonstigeErwerbeErbSt(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFSonstigeErwerbeErbStDaten WriteSonstigeErwerbeErbSt(EFSonstigeErwerbeErbStDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
