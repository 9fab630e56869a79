/*
 * Declares storage of business assets (IBetrieb) and their valuation rows for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerBetriebsvermoegen (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFBetriebsvermoegen;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// DeleteBetrieb takes an optional idBewertung, as DeleteAuflagen and DeleteAndVermaechtnisse
    /// do, while the BW09 reads are keyed by idBewert.
    /// </summary>
    public interface IERXDataManagerBetriebsvermoegen : ISqlCommandHandler
    {
        #region IERXDataManagerBetriebsvermoegen Members

        IList<IBetrieb> ReadBetriebsvermoegen(int mandantIntern, int idVermoegen);
        void DeleteBetrieb(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFBetriebDaten WriteBetrieb(EFBetriebDaten gegenstand, int idMandantIntern, int idVermoegen);
        /// <summary>
        /// Reads one record by idGegenstand, unlike the list from ReadBetriebsvermoegen.
        /// </summary>
        IBetrieb ReadBetriebGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand);
        IBW09AllgUndAufteilung ReadBW09AllgUndAufteilung(int mandantIntern, int idVermoegen, int idBewert);
        /// <summary>
        /// Returns a list of rows for one idBewert. The overload with the short jahresIndex returns
        /// a single row.
        /// </summary>
        IList<IBW09ErtragswertJahresdaten> ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert);
        IBW09ErtragswertJahresdaten ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert, short jahresIndex);
        IBW09Ertragswertverfahren ReadBW09Ertragswertverfahren(int mandantIntern, int idVermoegen, int idBewert);

        #endregion
    }
}
