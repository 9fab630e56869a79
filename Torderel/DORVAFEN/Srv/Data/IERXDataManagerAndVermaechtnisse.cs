/*
 * Declares storage of other legacies (IVermaechtnis) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerAndVermaechtnisse (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAndVermaechtnisse;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerAndVermaechtnisse : ISqlCommandHandler
    {
        #region IERXDataManagerAndVermaechtnisse Members

        IList<IVermaechtnis> ReadAndVermaechtnisse(int mandantIntern, int idVermoegen);
        IVermaechtnis ReadAndVermaechtnisse(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteAndVermaechtnisse(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFAndVermaechtnisseDaten WriteAndVermaechtnisse(EFAndVermaechtnisseDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
