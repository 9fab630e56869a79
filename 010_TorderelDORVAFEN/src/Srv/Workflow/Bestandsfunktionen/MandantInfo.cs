/*
 * One entry of the client list that a shuttle file carries in its metadata; the import only
 * hands the list on as it was read.
 */
namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Mandanteninformation aus einem Shuttle-File.
    /// </summary>
    public class MandantInfo
    {
    }
}
