/*
 * Declares database calls on top of ISqlCommandHandler for MittelbareGrundstSchenk records, keyed
 * by explicit Mandant, Vermoegen and Gegenstand ids. The read returns every record of one Mandant
 * and Vermoegen as IMittGrundSch, while the write works on EFMittelbareGrundstSchenkDaten. Unlike
 * IERXDataManagerLandForst, there is no call to read a single record.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// The write takes the record before the ids, while delete starts with them. The int ids can be
    /// swapped without any compile error.
    /// </summary>
    public interface IERXDataManagerMittelbareGrundstSchenk : ISqlCommandHandler
    {
        /// <summary>
        /// Liest die mittelbare Grundstücksschenkungen des angegebenen Mandanten und VM-Falls von der Datenbank.
        /// </summary>
        /// <param name="mandantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        IList<IMittGrundSch> ReadMittelbareGrundstSchenk(int mandantIntern, int idVermoegen);

        /// <summary>
        /// Löscht die mittelbare Grundstücksschenkung von der Datenbank.
        /// </summary>
        /// <param name="idManantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        /// <param name="idGegestand">Id des      zu löschenden Gegenstands</param>
        void DeleteMittelbareGrundstSchenk(int idManantIntern, int idVermoegen, int idGegestand);

        /// <summary>
        /// Schreibt die Mittelbare Grundstücksschenkung in die Datenbank.
        /// </summary>
        /// <param name="gegenstand">Das zu speichernde Objekt</param>
        /// <param name="idMandantIntern">Interne Mandten-ID</param>
        /// <param name="idVermoegen">Planfall-ID</param>
        EFMittelbareGrundstSchenkDaten WriteMittelbareGrundstSchenk(EFMittelbareGrundstSchenkDaten gegenstand,
                                                                    int idMandantIntern, int idVermoegen);
    }
}
