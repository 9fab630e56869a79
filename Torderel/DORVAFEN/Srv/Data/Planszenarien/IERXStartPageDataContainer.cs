namespace Torderel.DORVAFEN.Srv.Data.Planszenarien
{
    /// <summary>
    /// Interface for DORVAFENStartPageDataContainer class
    /// </summary>
    public interface IERXStartPageDataContainer
    {
        /// <summary>
        /// Gets or sets the dirty flag.
        /// </summary>
        bool DirtyFlag { get; set; }

        /// <summary>
        /// Gets or sets the last refresh time.
        /// </summary>
        string LastRefreshTime { get; set; }

        /// <summary>
        /// Gets or sets the anzahl plan szenarien.
        /// </summary>
        int AnzahlPlanszenarien { get; set; }

        /// <summary>
        /// Gets the anzahl planszenarien text.
        /// </summary>
        string AnzahlPlanszenarienText { get; }

        /// <summary>
        /// Gets or sets the anzahl ausgangslagen.
        /// </summary>
        int AnzahlAusgangslagen { get; set; }

        /// <summary>
        /// Gets the anzahl ausgangslagen text.
        /// </summary>
        string AnzahlAusgangslagenText { get; }
    }
}
