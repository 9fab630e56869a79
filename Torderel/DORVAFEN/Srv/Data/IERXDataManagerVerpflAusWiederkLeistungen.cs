/*
 * Declares how VerpflAusWiederkLeistungen entries are stored. They are read as a list either by
 * mandantIntern and idVermoegen or by idPlanfall, idVorgang and idPerson, deleted one item at a
 * time, and written back.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Data.EFVerpflAusWiederkLeistungen;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerVerpflAusWiederkLeistungen : ISqlCommandHandler
    {
        #region IERXDataManagerVerpflAusWiederkLeistungen Members

        IList<ISchVerpfWieNuLei> ReadVerpflAusWiederkLeistungen(int mandantIntern, int idVermoegen);
        IList<ISchVerpfWieNuLei> ReadVerpflAusWiederkLeistungenAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson);
        void DeleteVerpflAusWiederkLeistungen(int idManantIntern, int idVermoegen, int idGegestand);
        /// <summary>
        /// Takes and returns an EFVerpflAusWiederkLeistungenDaten, so callers get the written
        /// result from the return value.
        /// </summary>
        EFVerpflAusWiederkLeistungenDaten WriteVerpflAusWiederkLeistungen(EFVerpflAusWiederkLeistungenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
