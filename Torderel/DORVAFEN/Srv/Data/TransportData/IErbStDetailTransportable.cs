using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Data.TransportData
{
    /// <summary>
    /// transport data  
    /// </summary>
    public interface IErbStDetailTransportable : ITransportData
    {
        /// <summary>
        /// Primary database key; corresponds to the mandant number
        /// </summary>
        int IdMandant { get; set; }

        /// <summary>
        /// ID of the specific plan case; 0 for generic members (e.g. members, families, marriages)
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1702:CompoundWordsShouldBeCasedCorrectly", MessageId = "PlanFall")]
        int IdPlanFall { get; set; }

        /// <summary>
        /// ID of the occurence
        /// </summary>
        int IdVorgang { get; set; }

        /// <summary>
        /// ID of the acquirer
        /// </summary>
        int IdErwerber { get; set; }

        /// <summary>
        /// Gets or sets the value of the direct share of the inheritance.
        /// </summary>
        /// <value>
        /// The erbteil direkt.
        /// </value>
        decimal? ErbteilDirekt { get; set; }

        /// <summary>
        /// Gets or sets the value of the asset subject to section 13a.
        /// </summary>
        /// <value>
        /// The vermoeg13a.
        /// </value>
        decimal? Vermoeg13a { get; set; }

        /// <summary>
        /// Gets or sets the value of the exemption according to section 13a.
        /// </summary>
        /// <value>
        /// The freibetrag13a.
        /// </value>
        decimal? Freibetrag13a { get; set; }

        /// <summary>
        /// Gets or sets the value of the exempt assets in other cases.
        /// </summary>
        /// <value>
        /// The and ggst befreit.
        /// </value>
        decimal? AndGgstBefreit { get; set; }

        /// <summary>
        /// Gets or sets the value of the exempt inheritance due to applicable international treaties.
        /// </summary>
        /// <value>
        /// The ausl erbST.
        /// </value>
        decimal? AuslErbST { get; set; }

        /// <summary>
        /// Gets or sets the value of the exempt houshold equipment.
        /// </summary>
        /// <value>
        /// The hausrat befreit.
        /// </value>
        decimal? HausratBefreit { get; set; }

        /// <summary>
        /// Gets or sets the value of the exemption according to section 13 paragraph 1 subparagraph 2
        /// and subsequent vicissitudes.
        /// </summary>
        /// <value>
        /// The freibetr13 abs12ff.
        /// </value>
        decimal? Freibetr13Abs12ff { get; set; }

        /// <summary>
        /// Gets or sets the value of the progression according to section 19 subparagraph 1.
        /// </summary>
        /// <value>
        /// The progressio np19.
        /// </value>
        decimal? ProgressionP19 { get; set; }

        /// <summary>
        /// Gets or sets the value of the s13a waiver agriculture/forestry.
        /// </summary>
        /// <value>
        /// The is FB 13a verzicht lu f.
        /// </value>
        short IsFB13aVerzichtLuF { get; set; }

        /// <summary>
        /// Gets or sets the value of the s13a waiver capital.
        /// </summary>
        /// <value>
        /// The is FB 13a verzicht kapges.
        /// </value>
        short IsFB13aVerzichtKapges { get; set; }

        /// <summary>
        /// Gets or sets the value of the passed assets according to section 13a section 1a and 1b.
        /// </summary>
        /// <value>
        /// The uebertrag t a13ab.
        /// </value>
        decimal? UebertragTA13ab { get; set; }

        /// <summary>
        /// Gets or sets the value of the received assets according to section 13a section 1a and 1b.
        /// </summary>
        /// <value>
        /// The erhalt t a13ab.
        /// </value>
        decimal? ErhaltTA13ab { get; set; }

        /// <summary>
        /// Gets or sets the value of the passed assets according to section 13a section 1c.
        /// </summary>
        /// <value>
        /// The uebertrag t a13c.
        /// </value>
        decimal? UebertragTA13c { get; set; }

        /// <summary>
        /// Gets or sets the value of the received assets according to section 13a section 1c.
        /// </summary>
        /// <value>
        /// The erhalt t a13c.
        /// </value>
        decimal? ErhaltTA13c { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the 100% relief application has been requested.
        /// </summary>
        /// <value>
        ///   non-zero if the 100% relief has been requested; otherwise, 0.
        /// </value>
        short AntragVerschonung100 { get; set; }
    }
}
