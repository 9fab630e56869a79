/*
 * Declares storage of counter-performance liabilities (ISchGegenleiVerbind) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerGegenlVerbindlichkeiten (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;

namespace Torderel.DORVAFEN.Srv.Data
{
    public interface IERXDataManagerGegenlVerbindlichkeiten : ISqlCommandHandler
    {
        #region IERXDataManagerGegenlVerbindlichkeiten Members

        /// <summary>
        /// Both Read overloads take mandantIntern and idVermoegen; this one returns that pair's
        /// items as a list, and the next picks one item by idGgst.
        /// </summary>
        IList<ISchGegenleiVerbind> ReadGegenlVerbindlichkeiten(int mandantIntern, int idVermoegen);
        ISchGegenleiVerbind ReadGegenlVerbindlichkeiten(int mandantIntern, int idVermoegen, int idGgst);
        /// <summary>
        /// Unlike the other reads, this one is keyed by idPlanfall, idVorgang and idPerson instead
        /// of idVermoegen.
        /// </summary>
        IList<ISchGegenleiVerbind> ReadGegenlVerbindlichkeitenAnDritte(int mandantIntern, int idPlanfall, int idVorgang, int idPerson);
        /// <summary>
        /// Takes no idBewertung, unlike the Delete methods for Erbfallkosten and Grundvermoegen.
        /// </summary>
        void DeleteGegenlVerbindlichkeiten(int idMandantIntern, int idVermoegen, int idGegenstand);
        /// <summary>
        /// Takes and returns EFGegenlVerbindlichkeitenDaten, with the mandant and Vermoegen ids
        /// passed apart from the item.
        /// </summary>
        EFGegenlVerbindlichkeitenDaten WriteGegenlVerbindlichkeiten(EFGegenlVerbindlichkeitenDaten gegenstand, int idMandantIntern, int idVermoegen);

        #endregion
    }
}
