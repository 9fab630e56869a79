/*
 * Holds a bindable EFBesAufwendungenDaten list, IsDirty and context properties. InitContext covers
 * the data path, Mandant and Planfall, but IdVermoegen can only be set through its property.
 */
using System.ComponentModel;
using Torderel.DORVAFEN.EFBesAufwendungen;

namespace Torderel.DORVAFEN.Srv.EFBesAufwendungen
{
    public interface IEFBesAufwendungenBusinessObjects
    {
        BindingList<EFBesAufwendungenDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }

        string DataPath { get; set; }

        int IdMandantIntern { get; set; }

        int IdPlanfall { get; set; }

        int IdVermoegen { get; set; }

        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);
    }
}
