/*
 * Feeds one precious-metals item into three calculation inputs: the combined item summary, the
 * estate deduction input and the net-value input for gift tax. Each method passes the input's
 * current field value, the allocation data and the item's value to VerteilterGegenstand.Zerlegung,
 * then stores the result back in that same field. Repeated calls over several items therefore
 * build on the results of earlier calls. A missing tax or market value is passed as 0.
 */
namespace Torderel.DORVAFEN.Srv.EFEdelmetalle;

using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Data;

using Torderel.DORVAFEN.EFEdelmetalle;




/// <summary>
///<para scope="page" type="description">
/// Berechnungsmethoden für Edelmetalle.
///</para>
/// </summary>
///
public static class EFEdelmetalleBerechnung {

    /// <summary>
    ///<para scope="page" type="description">
    /// Fügt die relevanten Infos in die zusammengefassten Gegenstandsinfos hinzu.
    ///</para>
    /// <para scope="page" type="date">16.08.2013 15:27:19</para>
    /// </summary>
    /// <param name="gegenstaendeInfos">Die Infos.</param>
    /// <param name="ggst">der Gegenstand selbst.</param>
    ///
    public static void AddiereRelevanteInfosInZusammengefassteGegenstaende(IZusammengefassteGegenstandsInfos gegenstaendeInfos,
                                                                           VerfuegungAngaben zuordnung,
                                                                           EFEdelmetalleDaten ggst,
                                                                           int idVorgang,
                                                                           int idErwerber) {
        // All three arguments are checked before any field is assigned.
        Guard.ArgumentNotNull(zuordnung, nameof(zuordnung));
        Guard.ArgumentNotNull(ggst, nameof(ggst));
        Guard.ArgumentNotNull(gegenstaendeInfos, nameof(gegenstaendeInfos));

        // The summary receives both the tax value and the market value, each passed with the
        // transaction id and the acquirer id.
        gegenstaendeInfos.EdelmetSw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EdelmetSw, zuordnung,
                                                                     ggst.Steuerwert ?? 0, idVorgang, idErwerber);
        gegenstaendeInfos.EdelmetVw = VerteilterGegenstand.Zerlegung(gegenstaendeInfos.EdelmetVw, zuordnung,
                                                                     ggst.Verkehrswert ?? 0, idVorgang, idErwerber);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Input für die Abzugsberechnung.
    ///</para>
    /// <para scope="page" type="date">16.08.2013 15:27:19</para>
    /// </summary>
    /// <param name="zuordnung">die Informationen, wie die Berechtigten am Gegenstand beteiligt sind.</param>
    /// <param name="ggst">der Gegenstand selbst</param>
    /// <param name="nachlassInput">der Input</param>
    ///
    public static void GetNachlassInput(VerfuegungAngaben zuordnung, EFEdelmetalleDaten ggst, NachlassInput nachlassInput) {
        Guard.ArgumentNotNull(zuordnung, nameof(zuordnung));
        Guard.ArgumentNotNull(ggst, nameof(ggst));
        Guard.ArgumentNotNull(nachlassInput, nameof(nachlassInput));

        // The estate input takes only the market value and uses the Zerlegung overload without a
        // transaction or acquirer id.
        nachlassInput.EdelmetVw = VerteilterGegenstand.Zerlegung(nachlassInput.EdelmetVw, zuordnung, ggst.Verkehrswert ?? 0);
    }

    /// <summary>
    ///<para scope="page" type="description">
    /// Input für die Steuerwertberechnung.
    ///</para>
    /// <para scope="page" type="date">04.12.2014 16:12:26</para>
    /// </summary>
    /// <param name="zuordnung">die Informationen, wie die Berechtigten am Gegenstand beteiligt sind.</param>
    /// <param name="ggst">der Gegenstand selbst</param>
    /// <param name="reinwertInput">der Input</param>
    ///
    public static void GetSchenkStInput(VerfuegungAngaben zuordnung, EFEdelmetalleDaten ggst, ReinwertInput reinwertInput,
                                        int idVorgang, int idErwerber)
    {
        Guard.ArgumentNotNull(zuordnung, nameof(zuordnung));
        Guard.ArgumentNotNull(ggst, nameof(ggst));
        Guard.ArgumentNotNull(reinwertInput, nameof(reinwertInput));

        // The gift-tax net-value input takes only the tax value, passed with the transaction id
        // and the acquirer id.
        reinwertInput.EdelmetSw = VerteilterGegenstand.Zerlegung(reinwertInput.EdelmetSw, zuordnung, ggst.Steuerwert ?? 0, idVorgang, idErwerber);
    }
}
