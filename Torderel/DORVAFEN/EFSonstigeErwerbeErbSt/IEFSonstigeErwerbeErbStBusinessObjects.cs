using System.ComponentModel;

namespace Torderel.DORVAFEN.EFSonstigeErwerbeErbSt
{
    
    /// <summary>
    /// Has the same shape as the other Erwerbe contracts and holds EFSonstigeErwerbeErbStDaten
    /// items in a BindingList, with InitContext and IsDirty.
    /// </summary>
    public interface IEFSonstigeErwerbeErbStBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFSonstigeErwerbeErbStDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }
    
}
