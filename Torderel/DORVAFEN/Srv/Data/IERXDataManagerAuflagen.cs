/*
 * Declares storage of conditions imposed on heirs (IAuflagen) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerAuflagen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAuflagen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerAuflagen : ISqlCommandHandler
    {
        #region IERXDataManagerAuflagen Members

        IList<IAuflagen> ReadAuflagen(int mandantIntern, int idVermoegen);
        IAuflagen ReadAuflagen(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteAuflagen(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFAuflagenDaten WriteAuflagen(EFAuflagenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
