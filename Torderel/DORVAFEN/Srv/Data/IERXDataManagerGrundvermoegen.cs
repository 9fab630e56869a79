/*
 * Declares storage of real estate (IGrund) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerGrundvermoegen (part 013) offers it to the data handlers. The debts assigned to an item are read through
 * the common ReadSchuldZuGegenstand.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFGrundvermoegen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerGrundvermoegen : ISqlCommandHandler
    {
        #region IERXDataManagerGrundvermoegen Members

        IList<IGrund> ReadGrundvermoegen(int mandantIntern, int idVermoegen);
        void DeleteGrundvermoegen(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFGrundDaten WriteGrundvermoegen(EFGrundDaten gegenstand, int idMandantIntern, int idVermoegen);

        /// <summary>Debts assigned to one item; served by DORVAFENDataManager.</summary>
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);

        #endregion
    }
}
