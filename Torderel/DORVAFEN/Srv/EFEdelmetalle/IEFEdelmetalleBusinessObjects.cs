/*
 * Holds context properties, a bindable EFEdelmetalleDaten list and IsDirty. InitContext takes the
 * data path, Mandant and Planfall but not IdVermoegen, which has only its own setter.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFEdelmetalle;

namespace Torderel.DORVAFEN.Srv.EFEdelmetalle
{
    public interface IEFEdelmetalleBusinessObjects
    {
        string DataPath { get; set; }
        
        int IdMandantIntern { get; set; }
        
        int IdPlanfall { get; set; }

        int IdVermoegen { get; set; }

        BindingList<EFEdelmetalleDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
