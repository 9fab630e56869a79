/*
 * Runs the gift tax calculation for a work context and renders its HTML report. ErmittleInput
 * points the items service at the context and lets it fill a fresh SchenkStInput. That input goes
 * to a new BerechnungSchenkSt, and the result replaces BerechneteWerte. MinimalResultAsMap reads
 * that stored result, while BerechneAndShow also passes the hash through header filling and the
 * VorlageSchenkSt.htm template.
 */
using System.IO;
using System.Text;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.Srv.Berechnung.SchenkSt;
using Torderel.DORVAFEN.Srv.Business;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.DORVAFEN.Srv.GegenstaendeBestand;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using System.Diagnostics.CodeAnalysis;

namespace Torderel.DORVAFEN.Srv.Workflow {

  #region BerechnungSchenkSt Service - Interface Implementation

  [Service(typeof(IBerechnungSchenkStService))]
  public class BerechnungSchenkStService : IBerechnungSchenkStService, IERXBerechnungService {
    private readonly WorkItem workItem;

    private IAuswertungErstellenAnzeigen textErstellung;
    public IAuswertungErstellenAnzeigen TextErstellung {
      get {
        // The service is looked up from the work item only on first access and then cached in the
        // field.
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
    /// Holds the values of the last calculation and is overwritten by every run. It is null until
    /// the first run.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    private BerechneteWerteSchenkSt BerechneteWerte { get; set; }

    // Constructor
    public BerechnungSchenkStService([ServiceDependency] WorkItem workItem) {
      this.workItem = workItem;
    }

    public void BerechneSilent(WorkContextKeys workContext) {
      var input = ErmittleInput(workContext);
      var erbschaftStBerechnung = new BerechnungSchenkSt(workContext);

      BerechneteWerte = erbschaftStBerechnung.Start(input);
    }

    public string MinimalResultAsMap() {
      // Returns an empty string while no calculation has run.
      return BerechneteWerte == null ? string.Empty : BerechneteWerte.MinimalResultAsMap;
    }

    public StringBuilder BerechneAndShow(WorkContextKeys workContext, string outFileName) {
      var input = ErmittleInput(workContext);
      var erbschaftStBerechnung = new BerechnungSchenkSt(workContext);

      BerechneteWerte = erbschaftStBerechnung.Start(input);
      string quelle = Path.Combine("Vorlagen", "VorlageSchenkSt.htm");

      // The same input object is passed as both the second and third argument of FillHeaderInfo,
      // whereas the net-estate service passes null as the third.
      TextErstellung.FillHeaderInfo(BerechneteWerte.BerechneteWerteHash, input, input);

      return TextErstellung.TextAufbereiten(BerechneteWerte.BerechneteWerteHash, quelle, outFileName);
    }

    #region unused not implemented

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "workContext")]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "outFileName")]
    public void BerechneAndCreateFile(WorkContextKeys workContext, string outFileName) {
    }

    #endregion

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    private SchenkStInput ErmittleInput(WorkContextKeys workContext) {
      // The items service must receive the context before FillSchenkStInput runs. It gets a new
      // WorkContextKeys built from the caller's, not the caller's instance itself.
      GegenstaendeBestandService.InitWorkContext(new WorkContextKeys(workContext));
      var schenkStInput = new SchenkStInput();

      GegenstaendeBestandService.FillSchenkStInput(schenkStInput);

      return schenkStInput;
    }

  }

  #endregion

}
