/*
 * Declares storage of initial assets of the gain equalisation (IAnfangVM) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerAnfangsvermoegen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAnfangsvermoegen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerAnfangsvermoegen : ISqlCommandHandler
    {
        #region IERXDataManagerAnfangsvermoegen Members

        IList<IAnfangVM> ReadAnfangsvermoegen(int idMandantIntern, int idVermoegen);
        IAnfangVM ReadAnfangsvermoegen(int mandantIntern, int idVermoegen, int idGgst);
        EFAnfangsvermoegenDaten WriteAnfangsvermoegen(EFAnfangsvermoegenDaten gegenstand, int idMandantIntern, int idVermoegen);
        void DeleteAnfangsvermoegen(int idMandantIntern, int idVermoegen, int idGegenstand);

        #endregion
    }
}
