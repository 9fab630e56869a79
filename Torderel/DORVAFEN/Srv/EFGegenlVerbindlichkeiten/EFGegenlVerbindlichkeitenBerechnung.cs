/*
 * Adds one liability or counter-performance item to the gift-tax input of a given acquiring
 * person, as both tax value and market value. An item whose entitled person is someone other than
 * the given person goes into the counter-performance and liability fields. An item whose entitled
 * person is the given person goes into the other-acquisition fields instead.
 */
namespace Torderel.DORVAFEN.Srv.EFGegenlVerbindlichkeiten;


using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.WorkItemModel;

using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Basis.Definitions;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.EFGegenlVerbindlichkeiten;
using Torderel.DORVAFEN.Srv.Berechnung;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.Interface;




/// <summary>
///<para scope="page" type="description">
/// Berechnungsmethoden für Gegenl.-/ Verbindlichkeiten (s. a. <c>EFGegenlVerbindlichkeitenBusinessObjects</c>).
///</para>
/// </summary>
///
public static class EFGegenlVerbindlichkeitenBerechnung {

    /// <summary>
    ///<para scope="page" type="description">
    /// Input für die Steuerwertberechnung.
    ///</para>
    /// <para scope="page" type="date">23.08.2013 11:53:57</para>
    /// </summary>
    /// <param name="ggst">der Gegenstand selbst</param>
    /// <param name="schenkStInput">der Input</param>
    /// <param name="idPerson">die Kennung der Erwerbsperson</param>
    ///
    public static void GetSchenkStInput(EFGegenlVerbindlichkeitenDaten ggst, SchenkStInput schenkStInput, int idPerson) {
        Guard.ArgumentNotNull(ggst, nameof(ggst));
        Guard.ArgumentNotNull(schenkStInput, nameof(schenkStInput));

        // A missing Steuerwert or Verkehrswert counts as 0 in both branches.
        if (ggst.IdBerechtigter != idPerson) {
            schenkStInput.GegenleistungenVerbindlichkeitenSw += ggst.Steuerwert ?? 0;
            schenkStInput.GegenleistungenVerbindlichkeitenVw += ggst.Verkehrswert ?? 0;
        }
        else {
            // SonstigerErwerbSw and SonstigerErwerbVw are nullable, and adding to a null nullable
            // keeps it null, so both are set to 0 first. Example: both null, Steuerwert 5000 and
            // Verkehrswert 6000 give 5000 and 6000.
            if (!schenkStInput.SonstigerErwerbSw.HasValue)
                schenkStInput.SonstigerErwerbSw = 0;
            if (!schenkStInput.SonstigerErwerbVw.HasValue)
                schenkStInput.SonstigerErwerbVw = 0;

            schenkStInput.SonstigerErwerbSw = schenkStInput.SonstigerErwerbSw + (ggst.Steuerwert ?? 0);
            schenkStInput.SonstigerErwerbVw = schenkStInput.SonstigerErwerbVw + (ggst.Verkehrswert ?? 0);
        }
    }
}
