/*
 * Declares storage of claimed compulsory shares (IPflichtteileBeanspr) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerPflichtteile (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFPflichtteile;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerPflichtteile : ISqlCommandHandler
    {
        #region IERXDataManagerPflichtteile Members

        IList<IPflichtteileBeanspr> ReadPflichtteile(int mandantIntern, int idVermoegen);
        IPflichtteileBeanspr ReadPflichtteile(int mandantIntern, int idVermoegen, int idGgst);
        void DeletePflichtteile(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFPflichtteileDaten WritePflichtteile(EFPflichtteileDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
