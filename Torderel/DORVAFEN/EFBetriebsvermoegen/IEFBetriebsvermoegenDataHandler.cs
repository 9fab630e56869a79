/*
 * Reads one EFBetriebDaten by int id, saves, deletes and creates blank ones; the NiNoAnt handler
 * has the same shape.
 */
namespace Torderel.DORVAFEN.EFBetriebsvermoegen
{
    using Torderel.DORVAFEN.Basis;
    using Torderel.DORVAFEN.EFAllgemein;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IEFBetriebsvermoegenDataHandler :
        IEFDataManager,
        IEFGegenstandBereitsteller
    {
        EFBetriebDaten ReadGegenstand(WorkContextKeys startContext, int idGegenstand);
        EFBetriebDaten WriteGegenstand(WorkContextKeys startContext, EFBetriebDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFBetriebDaten gegenstand);

        /// <summary>
        /// Needs no context, so a blank item can be made before any save.
        /// </summary>
        EFBetriebDaten LeererGegenstand();
    }
}
