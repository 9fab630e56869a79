/*
 * Declares the compulsory-share data handler, which extends
 * IEFNachlassverbindlichkeitenBereitsteller instead of IEFGegenstandBereitsteller and has no
 * read-by-id method; FillPersonenListe returns persons as an int-keyed dictionary of labels for
 * the case given by WorkContextKeys.
 */
using System.Collections.Generic;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.EFAllgemein;
using Torderel.DORVAFEN.Basis;

namespace Torderel.DORVAFEN.EFPflichtteile
{
    /// <summary>
    /// Datenhanlder beschreibt den gesamten Datenmanager des Datenzugriff.
    /// </summary>
    public interface IEFPflichtteileDataHandler : IEFDataManager, IEFNachlassverbindlichkeitenBereitsteller
	{
        #region Methods
        EFPflichtteileDaten WriteGegenstand(WorkContextKeys startContext, EFPflichtteileDaten gegenstand);
        void DeleteGegenstand(WorkContextKeys startContext, EFPflichtteileDaten gegenstand);
        Dictionary<int, string> FillPersonenListe(WorkContextKeys startContext);

        EFPflichtteileDaten LeererGegenstand();
        #endregion
    }
}
