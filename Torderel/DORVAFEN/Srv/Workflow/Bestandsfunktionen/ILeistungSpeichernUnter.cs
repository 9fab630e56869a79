/*
 * Exports the client to a shuttle file through one method with no arguments.
 */
namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    public interface ILeistungSpeichernUnter
    {
        /// <summary>
        /// Exportiert den Mandanten in eine Datei (Shuttel File).
        /// </summary>
        void SpeichernUnter();

    }
}
