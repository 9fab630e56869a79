using System.ComponentModel;

namespace Torderel.DORVAFEN.EFSonstigeErwerbe
{

    /// <summary>
    /// Contract for EFSonstigeErwerbeDaten items; InitContext scopes them by path, idMandantIntern
    /// and idPlanfall, and callers can set IsDirty.
    /// </summary>
    public interface IEFSonstigeErwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFSonstigeErwerbeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }

}
