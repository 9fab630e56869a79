/*
 * Holds context properties, a bindable EFHausratDaten list and IsDirty. InitContext takes no
 * IdVermoegen, so that value can only be set through its own property.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFHausrat;


namespace Torderel.DORVAFEN.Srv.EFHausrat
{
    public interface IEFHausratBusinessObjects
    {
        string DataPath { get; set; }

        int IdMandantIntern { get; set; }

        int IdPlanfall { get; set; }

        int IdVermoegen { get; set; }

        BindingList<EFHausratDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
