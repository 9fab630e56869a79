/*
 * Declares storage of multiple acquisitions of the same assets (IMehrfacheErwerbe) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerMehrfacheErwerbe (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFMehrfacheErwerbe;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerMehrfacheErwerbe : ISqlCommandHandler
    {
        #region IERXDataManagerMehrfacheErwerbe Members

        IList<IMehrfacheErwerbe> ReadMehrfacheErwerbe(int mandantIntern, int idVermoegen);
        IMehrfacheErwerbe ReadMehrfacheErwerbe(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteMehrfacheErwerbe(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFMehrfacheErwerbeDaten WriteMehrfacheErwerbe(EFMehrfacheErwerbeDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
