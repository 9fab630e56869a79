/*
 * Declares storage of rights (IRechte) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerRechte (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFRechte;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerRechte : ISqlCommandHandler
    {
        #region IERXDataManagerRechte Members

        IList<IRechte> ReadRechte(int mandantIntern, int idVermoegen);
        IRechte ReadRechte(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteRechte(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFRechteDaten WriteRechte(EFRechteDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
