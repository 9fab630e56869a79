/*
 * Exposes EFPflichtteilDaten items as a BindingList, which raises ListChanged on edits;
 * InitContext takes a data path and two ids.
 */
using Torderel.DORVAFEN.EFPflichtteil;
using System.ComponentModel;

namespace Torderel.DORVAFEN.Srv.EFPflichtteil
{
    public interface IEFPflichtteilBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
        BindingList<EFPflichtteilDaten> Gegenstaende { get; }
    }
}
