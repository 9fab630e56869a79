/*
 * Declares storage of Zahlungsmittel for a mandantIntern and idVermoegen. Unlike the other asset
 * managers, it offers only the list read and no single-item read, plus a delete and a write that
 * returns the written data.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFZahlungsmittel;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerZahlungsmittel  : ISqlCommandHandler
    {
        #region IERXDataManagerZahlungsmittel Members

        IList<IZahlMitt> ReadZahlungsmittel(int mandantIntern, int idVermoegen);
        void DeleteZahlungsmittel(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFZahlungsmittelDaten WriteZahlungsmittel(EFZahlungsmittelDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
