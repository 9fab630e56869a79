/*
 * Declares storage of dispositions of an item (IVMZuordnung) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerVerfuegungen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerVerfuegungen : ISqlCommandHandler
    {
        #region IERXDataManagerVerfuegungen Members

        IList<IVMZuordnung> ReadVerfuegungenZuGegenstand(int mandantIntern, int idPlanfall, int idVorgang, int idVermoegen, int idGegenstand, ArtGegenstand artGegenstand);

        #endregion
    }
}
