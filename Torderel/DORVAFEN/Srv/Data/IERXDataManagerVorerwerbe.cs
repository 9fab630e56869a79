/*
 * Declares storage of Vorerwerbe for one mandantIntern and idVermoegen. Callers can read all
 * entries or one by item id, delete one, and write one, getting the written EFVorerwerbeDaten
 * back.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFVorerwerbe;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerVorerwerbe : ISqlCommandHandler
    {
        #region IERXDataManagerVorerwerbe Members

        IList<IVorerwerbe> ReadVorerwerbe(int mandantIntern, int idVermoegen);

        IVorerwerbe ReadVorerwerbe(int mandantIntern, int idVermoegen, int IdGgst);

        void DeleteVorerwerbe(int idMandantIntern, int idVermoegen, int idGegenstand);

        EFVorerwerbeDaten WriteVorerwerbe(EFVorerwerbeDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
