namespace Torderel.DORVAFEN.UI.Abfrageschritte
{
    using System;

    /// <summary>
    /// Eventarguments
    /// </summary>
    public class StartHtmlPageEventArgs : EventArgs
    {
        /// <summary>
        /// Page to show.
        /// </summary>
        public string HtmlStartPage { get; set; }

        /// <summary>
        /// ID in Ablage.
        /// </summary>
        public string HtmlIdAblage { get; set; }

        /// <summary>
        /// Title of MDI-Child.
        /// </summary>
        public string MdiTitel { get; set; }
    }
}
