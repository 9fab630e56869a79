/*
 * Creates the mask data of the notice about old data; registered as the service the notice's work
 * item asks for when it loads.
 */
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.UI.HinweisAltdaten
{
    /// <summary>
    /// Datenmanager des Hinweises auf Altdaten.
    /// </summary>
    public interface IHinweisAltdatenDataManager
    {
        /// <summary>
        /// Erzeugt leere Maskendaten.
        /// </summary>
        IHinweisAltdatenMaskenDaten CreateHinweisAltdatenMaskenDaten();
    }

    /// <summary>
    /// Datenmanager des Hinweises auf Altdaten.
    /// </summary>
    [Service(typeof(IHinweisAltdatenDataManager))]
    public sealed class HinweisAltdatenDataManager : IHinweisAltdatenDataManager
    {
        public IHinweisAltdatenMaskenDaten CreateHinweisAltdatenMaskenDaten()
        {
            return new HinweisAltdatenMaskenDaten();
        }
    }
}
