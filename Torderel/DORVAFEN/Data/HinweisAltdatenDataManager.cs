/*
 * Registered as the IHinweisAltdatenDataManager service; each call creates a new, empty mask data
 * object, so a notice never starts from the paths of an earlier one.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.PlugInModel;

namespace Torderel.DORVAFEN.Data
{
    [Service(typeof(IHinweisAltdatenDataManager))]
    public sealed class HinweisAltdatenDataManager : IHinweisAltdatenDataManager
    {
        public IHinweisAltdatenMaskenDaten CreateHinweisAltdatenMaskenDaten()
        {
            return new HinweisAltdatenMaskenDaten();
        }
    }
}
