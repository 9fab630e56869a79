/*
 * Declares storage of additions to the final assets (IHinzuRech) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerHinzurechnungen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFHinzurechnungen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerHinzurechnungen : ISqlCommandHandler
    {
        #region IERXDataManagerHinzurechnungen Members

        IList<IHinzuRech> ReadHinzurechnungen(int idMandantIntern, int idVermoegen);
        IHinzuRech ReadHinzurechnungen(int mandantIntern, int idVermoegen, int idGgst);
        EFHinzurechnungenDaten WriteHinzurechnungen(EFHinzurechnungenDaten gegenstand, int idMandantIntern, int idVermoegen);
        void DeleteHinzurechnungen(int idMandantIntern, int idVermoegen, int idGegenstand);

        #endregion
    }
}
