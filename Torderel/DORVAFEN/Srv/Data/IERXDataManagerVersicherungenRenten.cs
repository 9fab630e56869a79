/*
 * Declares storage of VersicherungenRenten items for one mandantIntern and idVermoegen: a list
 * read, a single read by item id, a delete, and a write that returns the written data object.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFVersicherungenRenten;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerVersicherungenRenten : ISqlCommandHandler
    {
        #region IERXDataManagerVersicherungenRenten Members

        IList<IVersich> ReadVersicherungenRenten(int mandantIntern, int idVermoegen);
        IVersich ReadVersicherungenRenten(int mandantIntern, int idVermoegen, int idGgst);
        /// <summary>
        /// idBewertung is nullable, so a delete can be requested without naming a Bewertung.
        /// </summary>
        void DeleteVersicherungenRenten(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFVersicherungenRentenDaten WriteVersicherungenRenten(EFVersicherungenRentenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
