/*
 * Declares storage of listed shares (IAntKapGNotiert) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerNotierteAnteile (part 013) offers it to the data handlers. The debts assigned to an item are read through
 * the common ReadSchuldZuGegenstand.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFNotierteAnteile;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerNotierteAnteile : ISqlCommandHandler
    {
        #region IERXDataManagerNotierteAnteile Members

        IList<IAntKapGNotiert> ReadNotierteAnteile(int mandantIntern, int idVermoegen);
        IAntKapGNotiert ReadNotierteAnteileGegenstand(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteNotierteAnteile(int idMandantIntern, int idVermoegen, int idGegenstand);
        EFNotierteAnteileDaten WriteNotierteAnteile(EFNotierteAnteileDaten gegenstand, int idMandantIntern, int idVermoegen);

        /// <summary>Debts assigned to one item; served by DORVAFENDataManager.</summary>
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);

        #endregion
    }
}
