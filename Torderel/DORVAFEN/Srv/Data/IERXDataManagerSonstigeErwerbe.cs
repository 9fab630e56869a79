/*
 * Declares storage of other acquisitions of a gift (ISchSonstErwerb) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerSonstigeErwerbe (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFSonstigeErwerbe;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerSonstigeErwerbe : ISqlCommandHandler
    {
        #region IERXDataManagerSonstigeErwerbe Members

        IList<ISchSonstErwerb> ReadSonstigeErwerbe(int mandantIntern, int idVermoegen);
        ISchSonstErwerb ReadSonstigeErwerbe(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteSonstigeErwerbe(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFSonstigeErwerbeDaten WriteSonstigeErwerbe(EFSonstigeErwerbeDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
