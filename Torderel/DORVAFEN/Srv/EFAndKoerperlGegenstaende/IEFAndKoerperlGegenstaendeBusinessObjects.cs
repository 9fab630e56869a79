/*
 * Holds a bindable EFAndKoerperlGegenstaendeDaten list with an IsDirty flag and context
 * properties. InitContext takes a data path, IdMandantIntern and IdPlanfall but no IdVermoegen,
 * which can only be set through its own property.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFAndKoerperlGegenstaende;

namespace Torderel.DORVAFEN.Srv.EFAndKoerperlGegenstaende
{
    public interface IEFAndKoerperlGegenstaendeBusinessObjects
    {
        BindingList<EFAndKoerperlGegenstaendeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        string DataPath { get; set; }

        int IdMandantIntern { get; set; }

        int IdPlanfall { get; set; }

        int IdVermoegen { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
