/*
 * Reads stored inheritance tax details for the person in a work context and maps them onto an
 * ErbStDetailDaten. ReadDetails opens the data manager connection on the context's data path and
 * reads the rows for client, plan case, process and person. It then copies fields from a single
 * matching row, turning missing amounts into 0 and flags stored as 1 into true.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using System;
using System.Diagnostics.CodeAnalysis;
using Torderel.DORVAFEN.Data;

namespace Torderel.DORVAFEN.Srv.Workflow {
  [Service(typeof(IErbStDetailDataHandler))]
  public class ErbStDetailsDataHandler : WorkItem, IErbStDetailDataHandler {
    private readonly IERXDataManager dataManager;

    [InjectionConstructor]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public ErbStDetailsDataHandler([ServiceDependency] IERXDataManager dataManager) {
      this.dataManager = dataManager;

    }

    public ErbStDetailDaten ReadDetails(WorkContextKeys startContext) {
      Guard.ArgumentNotNull(startContext, "startContext");
      // The connection is initialised on each call before reading, so every read uses the data
      // path of its own context.
      this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      var result = new ErbStDetailDaten();
      var erbStDetails = this.dataManager.ReadErbStDetails(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson);

      // Only exactly one row is mapped. With zero or several rows, the new object is returned with
      // its default values.
      if (erbStDetails.Count == 1)
      {
        IErbStDetail dbModell = erbStDetails[0];
        result.IdErwerber = dbModell.IdErwerber;
        // Null amounts become 0. Vermoeg13a, UebertragTA13ab and UebertragTA13c below are copied
        // without this fallback.
        result.ErbteilDirekt = dbModell.ErbteilDirekt ?? 0;
        result.Vermoeg13a = dbModell.Vermoeg13a;
        result.Freibetrag13a = dbModell.Freibetrag13a ?? 0;
        result.AndGgstBefreit = dbModell.AndGgstBefreit ?? 0;
        result.AuslErbST = dbModell.AuslErbST ?? 0;
        result.HausratBefreit = dbModell.HausratBefreit ?? 0;
        result.Freibetr13Abs12ff = dbModell.Freibetr13Abs12ff ?? 0;
        result.ProgressionP19 = dbModell.ProgressionP19 ?? 0;
        // A flag is true only for a stored 1. A stored 0, null or any other value gives false.
        result.IsFB13aVerzichtLuF = (dbModell.IsFB13aVerzichtLuF == 1);
        result.IsFB13aVerzichtKapges = (dbModell.IsFB13aVerzichtKapges == 1);
        result.UebertragTA13ab = dbModell.UebertragTA13ab;
        result.ErhaltTA13ab = dbModell.ErhaltTA13ab ?? 0;
        result.UebertragTA13c = dbModell.UebertragTA13c;
        result.ErhaltTA13c = dbModell.ErhaltTA13c ?? 0;
        result.AntragVerschonung100 = (dbModell.AntragVerschonung100 == 1);
      }

      return result;
    }

    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "gegenstand")]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    public SchenkDetailDaten WriteGegenstand(WorkContextKeys startContext, SchenkDetailDaten gegenstand) {
      Guard.ArgumentNotNull(startContext, "startContext");

      throw new NotSupportedException();
    }

    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    public void DeleteGegenstand(WorkContextKeys startContext, SchenkDetailDaten gegenstand) {
      Guard.ArgumentNotNull(startContext, "startContext");
      Guard.ArgumentNotNull(gegenstand, "gegenstand");

      throw new NotSupportedException();
    }

  }
}
