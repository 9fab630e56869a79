/*
 * Declares storage of capital claims (IForderung) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerKapitalforderungen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFKapitalforderungen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerKapitalforderungen : ISqlCommandHandler
    {
        #region IERXDataManagerKapitalforderungen Members

        IList<IForderung> ReadKapitalforderungen(int mandantIntern, int idVermoegen);
        IForderung ReadKapitalforderungen(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteKapitalforderungen(int idMandantIntern, int idVermoegen, int idKapitalforderungenGegenstand);
        EFKapitalforderungenDaten WriteKapitalforderungen(EFKapitalforderungenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
