/*
 * Service that the old-data notice asks for: it hands out a fresh, empty mask data object for the
 * notice, which the work item then fills with the data paths that still hold old data.
 */
namespace Torderel.DORVAFEN.Basis
{
    public interface IHinweisAltdatenDataManager
    {
        IHinweisAltdatenMaskenDaten CreateHinweisAltdatenMaskenDaten();
    }
}
