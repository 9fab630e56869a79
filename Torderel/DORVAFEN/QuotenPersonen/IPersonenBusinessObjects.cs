/*
 * The business objects of the persons report, as IBusinessObjectsCreator hands them out; the
 * person container must be set before the report data is filled.
 */
namespace Torderel.DORVAFEN.QuotenPersonen
{
    /// <summary>
    /// Schnittstelle zum Business-Tier für die Personen eines Planfalls.
    /// </summary>
    public interface IPersonenBusinessObjects
    {
        void InitContext(string currentDataPath, int idMandantIntern, int idPlanfall);

        PersonenInfoContainer PersonenInfoConatiner { get; set; }

        string GrafikFilename { get; set; }

        bool IsDirty { get; set; }
    }
}
