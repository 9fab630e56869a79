/*
 * Runs the capitalised-earnings calculation for given form data and renders a report from the
 * EwV.htm template through the injected report builder. BerechneAndShow stores what BerechneSilent
 * returns in Result before rendering. BerechneSilentOhneHash puts a null check on the form data in
 * front of the same call.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.EFErtragswertverfahren;
using Torderel.DORVAFEN.Ertragswertverfahren;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Ertragswertverfahren;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ServiceModel;
using System.IO;
using System.Text;

namespace Torderel.DORVAFEN.Srv.Workflow {
  #region BerechnungErtragswert Service

  [Service(typeof(IBerechnungErtragswertService))]
  public class BerechnungErtragswertService : IBerechnungErtragswertService {
    private readonly IAuswertungErstellenAnzeigen textErstellung;

    public BerechneteWerteErtragswert Result { get; set; }

    // Default-Construktor
    public BerechnungErtragswertService([ServiceDependency] IAuswertungErstellenAnzeigen textErstellung) {
      this.textErstellung = textErstellung;
      // Result starts as an empty object, so reads before any calculation do not see null.
      Result = new BerechneteWerteErtragswert();
    }

    public BerechneteWerteErtragswert BerechneSilent(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten) {
      // The calculation object is disposed when the using block ends, including when Start throws.
      using (var ewBerechnung = new BerechnungErtragswert(workContext)) {
        return ewBerechnung.Start(maskenDaten);
      }
    }

    public StringBuilder BerechneAndShow(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten, string outFileName) {
      Result = BerechneSilent(workContext, maskenDaten);

      string quelle = Path.Combine("Vorlagen", "EwV.htm");
      return textErstellung.TextAufbereiten(Result.BerechneteWerteHash, quelle, outFileName);
    }

    /// <summary>
    /// Wird nur gebraucht um nach einer Berechnung den Gemeinenwert abzufragen 
    /// </summary>
    public decimal BerechneSilentOhneHash(WorkContextKeys workContext, EFErtragswertMaskenDaten maskenDaten) {
      // BerechneSilent itself does no such check.
      Guard.ArgumentNotNull(maskenDaten, "maskenDaten");
      
      var berechneteWerte = BerechneSilent(workContext, maskenDaten);

      // A missing GemeinerWert is reported as 0.
      return berechneteWerte.GemeinerWert ?? 0;
    }

  }

  #endregion

}
