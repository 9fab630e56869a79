/*
 * Declares storage of unlisted shares (IAntKapGNN) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerNiNoAnt (part 013) offers it to the data handlers. The debts assigned to an item are read through
 * the common ReadSchuldZuGegenstand.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFNiNoAnt;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerNiNoAnt : ISqlCommandHandler
    {
        #region IERXDataManagerNiNoAnt Members

        IList<IAntKapGNN> ReadNiNoAnt(int mandantIntern, int idVermoegen);
        IAntKapGNN ReadNiNoAntGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand);
        void DeleteNiNoAnt(int idMandantIntern, int idVermoegen, int idGegenstand, int? idBewertung);
        EFNiNoAntDaten WriteNiNoAnt(EFNiNoAntDaten gegenstand, int idMandantIntern, int idVermoegen);
        IBW09AllgUndAufteilung ReadBW09AllgUndAufteilung(int mandantIntern, int idVermoegen, int idBewert);
        IBW09Ertragswertverfahren ReadBW09Ertragswertverfahren(int mandantIntern, int idVermoegen, int idBewert);
        IList<IBW09ErtragswertJahresdaten> ReadBW09ErtragswertJahresdaten(int mandantIntern, int idVermoegen, int idBewert);

        /// <summary>Debts assigned to one item; served by DORVAFENDataManager.</summary>
        IList<ISchulden> ReadSchuldZuGegenstand(int mandantIntern, int idVermoegen, int idGegenstand, short artVermoegen);

        #endregion
    }
}
