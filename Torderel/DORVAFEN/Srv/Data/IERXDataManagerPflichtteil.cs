/*
 * Data access for compulsory-share records scoped by mandantIntern and idVermoegen, built on top
 * of ISqlCommandHandler.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFPflichtteil;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerPflichtteil : ISqlCommandHandler
    {
        IList<IPflichtteileBeanspr> ReadPflichtteil(int mandantIntern, int idVermoegen);

        /// <summary>
        /// The idGgst overload picks one IPflichtteileBeanspr instead of returning the whole list.
        /// </summary>
        IPflichtteileBeanspr ReadPflichtteil(int mandantIntern, int idVermoegen, int idGgst);

        void DeletePflichtteil(int idMandantIntern, int idVermoegen, int idGegenstand);

        EFPflichtteilDaten WritePflichtteil(EFPflichtteilDaten gegenstand, int idMandantIntern, int idVermoegen);
    }
}
