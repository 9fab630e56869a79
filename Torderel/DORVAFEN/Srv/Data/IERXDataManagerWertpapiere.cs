/*
 * Declares storage of Wertpapiere items for a mandantIntern and idVermoegen, with list and single
 * reads, a delete with optional Bewertung id and a write returning the written data. The IDiskont
 * data is read separately and keyed by a Bewertung id, not an item id.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFWertpapiere;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerWertpapiere : ISqlCommandHandler
    {
        #region IERXDataManagerWertpapiere Members

        IList<ISonstWertPap> ReadWertpapiere(int mandantIntern, int idVermoegen);
        ISonstWertPap ReadWertpapiere(int mandantIntern, int idVermoegen, int idGgst);
        IDiskont ReadDiskont(int mandantIntern, int idVermoegen, int idBewert);
        void DeleteWertpapiere(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFWertpapiereDaten WriteWertpapiere(EFWertpapiereDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
