/*
 * Contract for storing compulsory-share items per WorkContextKeys. It builds on IEFDataManager and
 * IEFNachlassverbindlichkeitenBereitsteller and adds write, delete, a person list and a blank
 * item.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.EFPflichtteil
{
    [SuppressMessage("Microsoft.Design", "CA1040:AvoidEmptyInterfaces")]
    public interface IEFPflichtteilDataHandler : IEFDataManager, IEFNachlassverbindlichkeitenBereitsteller

    {
        /// <summary>
        /// Returns an item instead of void, so the caller gets the handler's copy back.
        /// </summary>
        EFPflichtteilDaten WriteGegenstand(WorkContextKeys startContext, EFPflichtteilDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFPflichtteilDaten gegenstand);

        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFPflichtteilDaten LeererGegenstand();
    }
}
