/*
 * The outcome of reading or checking a shuttle file: whether any error occurred, which kind it was
 * (transfer execution, transfer result, password, metadata or an exception) and its message.
 */
namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Fehlerergebnis einer Shuttle-File-Verarbeitung.
    /// </summary>
    public class SFErrorResult
    {
        public bool HasErrors { get; set; }

        public bool ExecuteTransErr { get; set; }

        public bool ORTransErr { get; set; }

        public bool PasswordErr { get; set; }

        public bool SFMetadataErr { get; set; }

        public bool Exception { get; set; }

        public string ErrorMsg { get; set; }
    }
}
