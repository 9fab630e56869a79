/*
 * Declares single-record work on EFLandForstDaten: read by id, write, delete, and make an empty
 * record in memory. Read, write and delete need WorkContextKeys. LeererGegenstand takes no
 * arguments, so a fresh record can be had before any context exists. WriteGegenstand returns a
 * record rather than void, so any value set while storing reaches the caller only through that
 * return, not through the argument passed in.
 */
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.Srv.EFLandForst
{
    /// <summary>
    /// It also inherits IEFGegenstandBereitsteller and IEFDataManager, so an implementation must
    /// supply their members as well as the four declared here.
    /// </summary>
    public interface IEFLandForstDataHandler : IEFGegenstandBereitsteller, IEFDataManager
    {
        /// <summary>
        /// Liest eine Land- und Forstwirtschaft von der Datenbank.
        /// </summary>
        /// <param name="startContext">Liste von erforderlichen Kontextschlüsseln, um daraus den konkreten Datenbankkontext abzuleiten.
        /// </param>
        /// <param name="idGegenstand">Id des zu lesenden Gegenstands</param>
        /// <exception cref="ArgumentException">Wenn <paramref name="startContext"/> ungültig ist.</exception>
        EFLandForstDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand);

        /// <summary>
        /// Schreibt eine Land- und Forstwirtschaft in die Datenbank.
        /// </summary>
        /// <param name="startContext">Liste von erforderlichen Kontextschlüsseln, um daraus den konkreten Datenbankkontext abzuleiten.
        /// </param>
        /// <param name="gegenstand">Die zu speichernde Land- und Forstwirtschaft</param>
        /// <exception cref="ArgumentException">Wenn <paramref name="startContext"/> ungültig ist.</exception>
        EFLandForstDaten WriteGegenstand(WorkContextKeys startContext, EFLandForstDaten gegenstand);

        /// <summary>
        /// Löscht eine Land- und Forstwirtschaft in der Datenbank.
        /// </summary>
        /// <param name="startContext">Liste von erforderlichen Kontextschlüsseln, um daraus den konkreten Datenbankkontext abzuleiten.
        /// </param>
        /// <param name="gegenstand">Die zu löschende Land- und Forstwirtschaft</param>
        /// <exception cref="ArgumentException">Wenn <paramref name="startContext"/> ungültig ist.</exception>
        void DeleteGegenstand(WorkContextKeys startContext, EFLandForstDaten gegenstand);

        /// <summary>
        /// Erzeugt, ohne etwas in die DB zu schreiben, eine leere Land- und Forstwirtschaft.
        /// </summary>
        EFLandForstDaten LeererGegenstand();
    }
}
