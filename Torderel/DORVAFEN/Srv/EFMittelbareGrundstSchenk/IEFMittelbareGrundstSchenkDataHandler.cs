/*
 * Declares how EFMittelbareGrundstSchenkDaten records are written, deleted and created empty
 * within a work context. Unlike IEFLandForstDataHandler, it declares no single-record read of its
 * own. Write and delete need WorkContextKeys, but LeererGegenstand takes no arguments, so an empty
 * record can be made without any context. The write returns a record rather than void, so any
 * value set while storing reaches the caller only through that return.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;

namespace Torderel.DORVAFEN.Srv.EFMittelbareGrundstSchenk
{
    /// <summary>
    /// It inherits IEFDataManager and IEFFillVorgangErwerberEinzelerfassungenBereitsteller, so
    /// their members must be supplied too. It does not inherit IEFGegenstandBereitsteller, as the
    /// LandForst handler does.
    /// </summary>
    public interface IEFMittelbareGrundstSchenkDataHandler : IEFDataManager, IEFFillVorgangErwerberEinzelerfassungenBereitsteller
    {
        #region Einzelobjekt

        /// <summary>
        /// Schreibt eine Mittelbare Grundstücksschenkung in die Datenbank.
        /// </summary>
        /// <param name="startContext">Liste von erforderlichen Kontextschlüsseln, um daraus den konkreten Datenbankkontext abzuleiten.
        /// </param>
        /// <param name="gegenstand">Die zu speichernde Mittelbare Grundstücksschenkung</param>
        /// <exception cref="ArgumentException">Wenn <paramref name="startContext"/> ungültig ist.</exception>
        EFMittelbareGrundstSchenkDaten WriteGegenstand(WorkContextKeys startContext,
                                                       EFMittelbareGrundstSchenkDaten gegenstand);
        /// <summary>
        /// Löscht eine Mittelbare Grundstücksschenkung in der Datenbank.
        /// </summary>
        /// <param name="startContext">Liste von erforderlichen Kontextschlüsseln, um daraus den konkreten Datenbankkontext abzuleiten.
        /// </param>
        /// <param name="gegenstand">Die zu löschende Mittelbare Grundstücksschenkung</param>
        /// <exception cref="ArgumentException">Wenn <paramref name="startContext"/> ungültig ist.</exception>
        void DeleteGegenstand(WorkContextKeys startContext, EFMittelbareGrundstSchenkDaten gegenstand);

        /// <summary>
        /// Erzeugt, ohne etwas in die DB zu schreiben, eine leere Mittelbare Grundstücksschenkung.
        /// </summary>
        /// <returns>EFMittelbareGrundstSchenkDaten</returns>
        EFMittelbareGrundstSchenkDaten LeererGegenstand();
        #endregion Einzelobjekt
    }
}
