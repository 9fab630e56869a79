/*
 * Declares storage of favoured business assets (IBegUnternehmensvermoegen) for a mandantIntern and idVermoegen,
 * as DORVAFENDataManagerBeg13abUnternehmensVermEUGmbH (part 013) offers it to the data handlers.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;

namespace Torderel.DORVAFEN.Srv.Data
{
    /// <summary>
    /// Unlike the other per-area interfaces, its member names carry no area. Delete, Read and
    /// TryRead each address one record by client, asset and idBegUnternehmensvermoegen.
    /// </summary>
    public interface IERXDataManagerBeg13abUnternehmensVermEUGmbH : ISqlCommandHandler
    {
        #region IERXDataManagerBeg13abUnternehmensVermEUGmbH Members

        void Delete(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen);
        IBegUnternehmensvermoegen Read(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen);
        IBegUnternehmensvermoegen TryRead(int idMandantIntern, int idVermoegen, int idBegUnternehmensvermoegen);
        IBeg13abUnternehmensVermEUGmbHBusinessObject Write(IBeg13abUnternehmensVermEUGmbHBusinessObject begUnternehmensvermoegen, int idMandantIntern, int idVermoegen);
        IBeg13abUnternehmensVermEUGmbHBusinessObject WriteWithPredefinedId(IBeg13abUnternehmensVermEUGmbHBusinessObject begUnternehmensvermoegen, int idMandantIntern, int idVermoegen);
        /// <summary>
        /// Takes client and asset but no table name, unlike the common GetNewIdGegenstand. Write
        /// and WriteWithPredefinedId exchange IBeg13abUnternehmensVermEUGmbHBusinessObject rather
        /// than the stored record type.
        /// </summary>
        int GetNewIdBegUnternehmensvermoegen(int idMandantIntern, int idVermoegen);

        #endregion
    }
}
