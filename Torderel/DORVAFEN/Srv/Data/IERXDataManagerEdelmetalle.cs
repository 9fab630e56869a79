/*
 * Declares storage of precious metals (IEdelMtSt) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerEdelmetalle (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFEdelmetalle;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerEdelmetalle : ISqlCommandHandler
    {
        #region IERXDataManagerEdelmetalle Members

        IList<IEdelMtSt> ReadEdelmetalle(int mandantIntern, int idVermoegen);
        IEdelMtSt ReadEdelmetalle(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteEdelmetalle(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFEdelmetalleDaten WriteEdelmetalle(EFEdelmetalleDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
