/*
 * Declares storage of usufruct and residence rights (ISchNiessbrauch) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerNiessbrauchWohnrecht (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFNiessbrauchWohnrecht;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerNiessbrauchWohnrecht : ISqlCommandHandler
    {
        #region IERXDataManagerNiessbrauchWohnrecht Members

        ISchNiessbrauch ReadNiessbrauchWohnrecht(int mandantIntern, int idVermoegen, int idGgst);
        IList<ISchNiessbrauch> ReadNiessbrauchWohnrecht(int mandantIntern, int idVermoegen);
        IList<ISchNiessbrauch> ReadNiessbrauchWohnrechtAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson);
        void DeleteNiessbrauchWohnrecht(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFNiessbrauchWohnrechtDaten WriteNiessbrauchWohnrecht(EFNiessbrauchWohnrechtDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
