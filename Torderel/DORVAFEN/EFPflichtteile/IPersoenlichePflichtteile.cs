namespace Torderel.DORVAFEN.EFPflichtteile
{
    /// <summary>
    /// Contract für persönliche Pflichtteile (d.h. Pflichtteilsansprüche, die auf eine in der Person des Verpflichteten begründete Ursache beruhen)
    /// </summary>
    public interface IPersoenlichePflichtteile
    {
        #region Properties

        /// <summary>
        /// persönliche Pflichtteile zum Verkehrswert
        /// </summary>
        decimal? PPflichtteilVw { get; set; }

        /// <summary>
        /// Pflichtteile zum Verkehrswert
        /// </summary>
        decimal? PflichtteilVw { get; set; }

        /// <summary>
        /// Pflichtteile zum Steuerwert
        /// </summary>
        decimal? PflichtteilSw { get; set; }
        #endregion
    }
}
