/*
 * Declares storage of costs and fees of a gift (ISchKostGeb) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerKostenGebuehren (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFKostenGebuehren;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerKostenGebuehren : ISqlCommandHandler
    {
        #region IERXDataManagerKostenGebuehren Members

        IList<ISchKostGeb> ReadKostenGebuehren(int mandantIntern, int idVermoegen);
        ISchKostGeb ReadKostenGebuehren(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteKostenGebuehren(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFKostenGebuehrenDaten WriteKostenGebuehren(EFKostenGebuehrenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
