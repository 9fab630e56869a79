/*
 * Declares storage of household goods (IHausrat) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerHausrat (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFHausrat;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerHausrat : ISqlCommandHandler
    {
        #region IERXDataManagerHausrat Members

        IList<IHausrat> ReadHausrat(int mandantIntern, int idVermoegen);
        IHausrat ReadHausrat(int mandantIntern, int idVermoegen, int idGgst);
        EFHausratDaten WriteHausrat(EFHausratDaten gegenstand, int idMandantIntern, int idVermoegen);
        void DeleteHausrat(int idMandantIntern, int idVermoegen, int idGegenstand);

        #endregion
    }
}
