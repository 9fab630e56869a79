/*
 * Runs the net-estate calculation for one work context and keeps its result for later reads. The
 * inherited ErmittleInput gathers the input from the items service, a new BerechnungReinwert
 * receives its three parts, and the returned values are stored in BerechneteWerte. BerechneSilent
 * only stores them for MinimalResultAsMap, while BerechneAndShow also fills header info and
 * renders the HTML report. Both dependent services are looked up lazily from the work item.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.Reinwert;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using System.IO;
using System.Text;

namespace Torderel.DORVAFEN.Srv.Workflow {

  #region BerechnungReinwert Service - Interface Implementation

  [Service(typeof(IBerechnungReinwertService))]
  public class BerechnungReinwertService : BerechnungService, IBerechnungReinwertService, IERXBerechnungService {
    private readonly WorkItem workItem;

    private IAuswertungErstellenAnzeigen textErstellung;

    public IAuswertungErstellenAnzeigen TextErstellung {
      get {
        // The service is fetched from the work item's services on first access and cached in the
        // field, so later calls reuse the same instance.
        return textErstellung ?? (textErstellung = workItem.Services.Get<IAuswertungErstellenAnzeigen>());
      }
    }

    private IGegenstaendeBestandService gegenstaendeBestandService;

    public IGegenstaendeBestandService GegenstaendeBestandService {
      get {
        return gegenstaendeBestandService ?? (gegenstaendeBestandService = workItem.Services.Get<IGegenstaendeBestandService>());
      }
    }

    /// <summary>
    /// Holds the values of the most recent calculation, and each BerechneSilent or BerechneAndShow
    /// call replaces them. MinimalResultAsMap therefore always reflects the latest run.
    /// </summary>
    private IBerechneteWerteReinwert BerechneteWerte { get; set; }

    // Constructor
    public BerechnungReinwertService([ServiceDependency] WorkItem workItem) {
      this.workItem = workItem;
    }

    public void BerechneSilent(WorkContextKeys workContext) {
      var input = ErmittleInput(workContext, GegenstaendeBestandService);
      var reinwertBerechnung = new BerechnungReinwert(workContext);

      BerechneteWerte = reinwertBerechnung.Start(input.ReinwertInput, input.NachlassInput, input.ZugewinnInput);
    }

    public string MinimalResultAsMap() {
      // Before any calculation has run, this returns an empty string instead of throwing.
      return BerechneteWerte == null ? string.Empty : BerechneteWerte.MinimalResultAsMap;
    }

    public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName) {
      using (Tracer.TraceMethod()) {
        var input = ErmittleInput(workContext, GegenstaendeBestandService);
        var reinwertBerechnung = new BerechnungReinwert(workContext);

        BerechneteWerte = reinwertBerechnung.Start(input.ReinwertInput, input.NachlassInput, input.ZugewinnInput);

        string quelle = Path.Combine("Vorlagen", "VorlageReinwert.htm");
        // Header info gets the Reinwert input and null as its third argument. It is called on the
        // same hash before TextAufbereiten renders it with the template.
        TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input.ReinwertInput, null);

        return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, quelle, outFileName);
      }
    }
  }

  #endregion

}
