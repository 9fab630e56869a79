/*
 * Lists, saves and deletes EFMehrfacheErwerbeDaten items, creates blank ones and counts an item's
 * interval; it derives from IEFDataManager alone.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFAllgemein;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.EFMehrfacheErwerbe

{
    public interface IEFMehrfacheErwerbeDataHandler : IEFDataManager
    {

        /// <summary>
        /// Returns an IEnumerable, so callers only iterate; it is not a bindable list.
        /// </summary>
        IEnumerable<EFMehrfacheErwerbeDaten> FillMehrfacheErwerbeListe(WorkContextKeys workContext);

        EFMehrfacheErwerbeDaten WriteGegenstand(WorkContextKeys startContext, EFMehrfacheErwerbeDaten gegenstand);

        void DeleteGegenstand(WorkContextKeys startContext, EFMehrfacheErwerbeDaten gegenstand);
        EFMehrfacheErwerbeDaten LeererGegenstand();

        int AnzahlJahre(WorkContextKeys startContext, System.DateTime? datumErsterwerb);


    }
}
