/*
 * Holds a bindable EFRechteDaten list, IsDirty and context properties. InitContext takes no
 * IdVermoegen, which can only be set through its own property.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFRechte;

namespace Torderel.DORVAFEN.Srv.EFRechte
{
    public interface IEFRechteBusinessObjects
    {
        BindingList<EFRechteDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        string DataPath { get; set; }

        int IdMandantIntern { get; set; }

        int IdPlanfall { get; set; }

        int IdVermoegen { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
