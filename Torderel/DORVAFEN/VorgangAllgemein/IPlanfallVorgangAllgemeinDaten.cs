using System;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Srv.Data;

namespace Torderel.DORVAFEN.VorgangAllgemein
{
    /// <summary>
    /// Interface für den DAtenzugriff auf die allgemeinen Eigenschaften von Planfall, VorgangAllgemein und VorgangAllgemeinMelder
    /// </summary>
    public interface IPlanfallVorgangAllgemeinDaten
    {
        /// <summary>
        /// Property MandantNummer
        /// </summary>
        int MandantNummer { get; set; }

        /// <summary>
        /// Property MandantnameLang
        /// </summary>
        string MandantnameLang { get; set; }

        /// <summary>
        /// Property PlanfallBezeichnung
        /// </summary>
        string PlanfallBezeichnung { get; set; }

        /// <summary>
        /// Property ArtPlanfall
        /// </summary>
        ArtPlanfall ArtPlanfall { get; set; }

        /// <summary>
        /// Property IdPlanfall
        /// </summary>
        int IdPlanfall { get; set; }

        /// <summary>
        /// Property ErblasserSchenkernameLang
        /// </summary>
        string ErblasserSchenkernameLang { get; set; }

        /// <summary>
        /// Property IdAnkerperson
        /// </summary>
        int IdAnkerperson { get; set; }

        /// <summary>
        /// Property VorgangBezeichnung
        /// </summary>
        string VorgangBezeichnung { get; set; }

        /// <summary>
        /// Property VorgangStichtag
        /// </summary>
        DateTime VorgangStichtag { get; set; }

        /// <summary>
        /// Property ArtVorgang
        /// </summary>
        ArtVorgang ArtVorgang { get; set; }

        /// <summary>
        /// Property IdVorgang
        /// </summary>
        int IdVorgang { get; set; }

        /// <summary>
        /// Property FamilienStandSeit
        /// </summary>
        Nullable<DateTime> FamilienStandSeit { get; set; }

        /// <summary>
        /// Property Familienstand
        /// </summary>
        Familienstand Familienstand { get; set; }

        /// <summary>
        /// Property GueterstandSeit
        /// </summary>
        Nullable<DateTime> GueterstandSeit { get; set; }

        /// <summary>
        /// Property Gueterstand
        /// </summary>
        Gueterstand Gueterstand { get; set; }
    }
}
