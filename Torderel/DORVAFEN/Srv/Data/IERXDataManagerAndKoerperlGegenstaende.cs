/*
 * Declares storage of other tangible items (ISonstKGegenst) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerAndKoerperlGegenstaende (part 013) offers it to the data handlers. The debts assigned to an item are read through
 * the common ReadSchuldZuGegenstand.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerAndKoerperlGegenstaende : ISqlCommandHandler
    {
        #region IERXDataManagerAndKoerperlGegenstaende Members

        IList<ISonstKGegenst> ReadAndKoerperlGegenstaende(int mandantIntern, int idVermoegen);
        ISonstKGegenst ReadAndKoerperlGegenstaende(int mandantIntern, int idVermoegen, int idGgst);
        void DeleteAndKoerperlGegenstaende(int idMandantIntern, int idVermoegen, int idAndKoerperlGegenstaendeGegenstand);
        EFAndKoerperlGegenstaendeDaten WriteAndKoerperlGegenstaende(EFAndKoerperlGegenstaendeDaten gegenstand, int idMandantIntern, int idVermoegen);

        /// <summary>Debts assigned to one item; served by DORVAFENDataManager.</summary>
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);

        #endregion
    }
}
