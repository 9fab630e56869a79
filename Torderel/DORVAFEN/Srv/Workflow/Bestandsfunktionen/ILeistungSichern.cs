/*
 * Exports the client to a backup file through one method with no arguments.
 */
namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    public interface ILeistungSichern
    {
        /// <summary>
        /// Exportiert den Mandanten in eine Sicherungsdatei.
        /// </summary>
        void Sichern();
    }
}
