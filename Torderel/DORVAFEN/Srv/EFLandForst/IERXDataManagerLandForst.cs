/*
 * Declares database calls for EFLandForst records on top of ISqlCommandHandler, addressed by
 * explicit Mandant, Vermoegen and Gegenstand ids rather than WorkContextKeys. The reads hand back
 * ILandForst, while WriteLandForst takes and returns EFLandForstDaten. Turning one type into the
 * other is not part of this interface.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    /// <summary>
    /// WriteLandForst takes the record first and the ids after it, while the other methods start
    /// with the ids. Because all ids are int, swapping idMandantIntern and idVermoegen still
    /// compiles.
    /// </summary>
    public interface IERXDataManagerLandForst : ISqlCommandHandler
    {
        /// <summary>
        /// Liest die Land- und Forstwirtschaften des angegebenen Mandanten und VM-Falls von der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        IList<ILandForst> ReadLandForst(int mandantIntern, int idVermoegen);

        /// <summary>
        /// Löscht eine Land- und Forstwirtschaft von der Datenbank.
        /// </summary>
        /// <param name="idMandantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        /// <param name="idGegenstand">Id des        zu löschenden Gegenstands</param>
        void DeleteLandForst(int idMandantIntern, int idVermoegen, int idGegenstand);

        /// <summary>
        /// Schreibt eine Land- und Forstwirtschaft in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Das zu speichernde Objekt</param>
        /// <param name="idMandantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        EFLandForstDaten WriteLandForst(EFLandForstDaten gegenstand, int idMandantIntern, int idVermoegen);

        /// <summary>
        /// Liest einen LandForst ein
        /// </summary>
        ILandForst ReadLandForstGegenstand(int idMandantIntern, int idVermoegen, int idGegenstand);
    }
}
