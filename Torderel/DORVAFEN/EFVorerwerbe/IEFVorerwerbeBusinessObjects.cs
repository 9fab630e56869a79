using System.ComponentModel;

namespace Torderel.DORVAFEN.EFVorerwerbe
{

    /// <summary>
    /// Contract for EFVorerwerbeDaten items: InitContext, a getter-only BindingList, and a settable
    /// IsDirty flag.
    /// </summary>
    public interface IEFVorerwerbeBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        BindingList<EFVorerwerbeDaten> Gegenstaende { get; }

        bool IsDirty { get; set; }
    }

}
