/*
 * Reads stored gift tax details for the person in a work context into a SchenkDetailDaten.
 * ReadDetails initialises the data manager connection on the context's data path and reads the
 * rows for client, plan case, process and person. It maps a single matching row, copying values as
 * stored without null fallbacks, apart from two flags that are compared to 1.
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

namespace Torderel.DORVAFEN.Srv.Workflow {
  [Service(typeof(ISchenkDetailDataHandler))]
  public class SchenkDetailsDataHandler : WorkItem, ISchenkDetailDataHandler {
    private readonly IERXDataManager dataManager;

    [InjectionConstructor]
    [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "applicationContext")]
    [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    public SchenkDetailsDataHandler([ServiceDependency] IERXDataManager dataManager) {
      this.dataManager = dataManager;
    }

    public SchenkDetailDaten ReadDetails(WorkContextKeys startContext) {
      Guard.ArgumentNotNull(startContext, "startContext");
      // InitConnection runs before every read, so each call works on the data path of its own
      // context.
      this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      var result = new SchenkDetailDaten();
      var schenkStDetails = this.dataManager.ReadSchenkStDetails(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang, startContext.IdPerson);

      // With no row or more than one row, the result keeps its default values.
      if (schenkStDetails.Count == 1)
      {
        var dbmodell = schenkStDetails[0];

        // Only a stored 1 sets these two flags. Anything else, including null, leaves them false.
        result.IsUebernahmeSteuer = (dbmodell.IsUebernahmeSteuer == 1);
        result.IsAnspruchnameFB = (dbmodell.IsAnspruchnameFB == 1);
        result.UebertragDritte = dbmodell.UebertragDritte;
        result.Fb13 = dbmodell.Fb13;
        result.FB13a =dbmodell.FB13a;
        result.Progression = dbmodell.Progression;
        // The source field AuslSchenkST feeds the differently named AnrechenbareAuslSchenkSt.
        result.AnrechenbareAuslSchenkSt = dbmodell.AuslSchenkST;
        result.JahreswertNutz = dbmodell.JahreswertNutz;
        result.StPflichtErwerb = dbmodell.StPflichtErwerb;
        result.VvJahreswert = dbmodell.VvJahreswert;
        result.UebertragDritte13c = dbmodell.UebertragDritte13c;
        // Copied as stored, not compared to 1 as in the inheritance tax handler.
        result.AntragVerschonung100 = dbmodell.AntragVerschonung100;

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
