/*
 * Declares storage of special expenses of the acquirer (IErbBesAufwend) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerBesAufwendungen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFBesAufwendungen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerBesAufwendungen : ISqlCommandHandler
    {
        #region IERXDataManagerBesAufwendungen Members

        IList<IErbBesAufwend> ReadBesAufwendungen(int mandantIntern, int idVermoegen);
        IErbBesAufwend ReadBesAufwendungen(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteBesAufwendungen(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFBesAufwendungenDaten WriteBesAufwendungen(EFBesAufwendungenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
