/*
 * Declares storage of burdens (ILasten) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerLasten (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFLasten;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerLasten : ISqlCommandHandler
    {
        #region IERXDataManagerLasten Members

        IList<ILasten> ReadLasten(int mandantIntern, int idVermoegen);
        ILasten ReadLasten(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteLasten(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFLastenDaten WriteLasten(EFLastenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
