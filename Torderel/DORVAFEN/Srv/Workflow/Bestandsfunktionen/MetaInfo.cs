/*
 * The component id, data category and program name last read from a shuttle file's metadata.
 */
namespace Torderel.DORVAFEN.Srv.Workflow.Bestandsfunktionen
{
    /// <summary>
    /// Metadaten des zuletzt geprüften Shuttle-Files.
    /// </summary>
    public static class MetaInfo
    {
        public static string Componentid { get; set; }

        public static string Datacategory { get; set; }

        public static string Programmname { get; set; }
    }
}
