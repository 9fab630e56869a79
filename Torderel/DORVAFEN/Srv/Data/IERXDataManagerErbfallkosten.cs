/*
 * Declares storage of costs of the inheritance (IErbfallKosten) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerErbfallkosten (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFErbfallkosten;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerErbfallkosten : ISqlCommandHandler
    {
        #region IERXDataManagerErbfallkosten Members

        IList<IErbfallKosten> ReadErbfallkosten(int mandantIntern, int idVermoegen);
        IErbfallKosten ReadErbfallkosten(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteErbfallkosten(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFErbfallkostenDaten WriteErbfallkosten(EFErbfallkostenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
