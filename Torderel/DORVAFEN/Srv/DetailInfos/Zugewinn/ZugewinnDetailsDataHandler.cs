/*
 * Reads the stored marital-gain details of a case into a ZugewinnDetailDaten. ReadDetails
 * initialises the connection on the context's data path and reads rows for client, plan case and
 * process, with no person key. It maps a single matching row, rounding price indexes to two
 * decimals and amounts to whole units.
 */
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Basis;
using Torderel.DORVAFEN.DetailInfos;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.Framework.ObjectBuilder;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.WorkItemModel;
using Torderel.Framework.PlugInModel;
using System;
using System.Collections.Generic;

namespace Torderel.DORVAFEN.Srv.DetailInfos.Zugewinn {
  [Service(typeof(IZugewinnDetailDataHandler))]
  public class ZugewinnDetailsDataHandler : WorkItem, IZugewinnDetailDataHandler {
    private readonly IERXDataManager dataManager;

    [InjectionConstructor]
    public ZugewinnDetailsDataHandler([ServiceDependency] IERXDataManager dataManager) {
      this.dataManager = dataManager;
    }

    public ZugewinnDetailDaten ReadDetails(WorkContextKeys startContext) {
      Guard.ArgumentNotNull(startContext, "startContext");
      this.dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      ZugewinnDetailDaten result = new ZugewinnDetailDaten();

      // No person id is passed, so these details belong to the process as a whole.
      IList<IZugewinn> zugewinn = dataManager.ReadZugewinnDetails(startContext.IdMandantIntern, startContext.IdPlanfall, startContext.IdVorgang);

      // Zero or several rows leave the result at its defaults.
      if (zugewinn.Count == 1) {
        IZugewinn dbmodell = zugewinn[0];
        // Copied unrounded, unlike the amounts below.
        result.SteuerfreieAusgleichsforderungSelbstErmittelterWert = dbmodell.SelbstErmZugewinn;
        // A null index becomes 0 before rounding. Midpoints round away from zero, so 101.245
        // becomes 101.25, where banker's rounding would give 101.24.
        result.PreisindexAnfang = Math.Round((dbmodell.AnfVermIndex ?? 0), 2, MidpointRounding.AwayFromZero);
        result.PreisindexEnde = Math.Round((dbmodell.EndVermIndex ?? 0), 2, MidpointRounding.AwayFromZero);
        // A null flag stays null rather than becoming 0, so an unset flag stays distinguishable
        // from a stored value.
        result.IsSelbstErmNachlass = dbmodell.IsSelbstErmNachlass == null ? null : dbmodell.IsSelbstErmNachlass;
        // Amounts round to whole units, with null treated as 0. For example, 2500.5 becomes 2501
        // and -2500.5 becomes -2501.
        result.EndvermoegenEhegatte = Math.Round((dbmodell.EndVermEhegatte ?? 0), 0, MidpointRounding.AwayFromZero);
        // The Hinzurechnungen targets are filled from the Minderungen source fields. The StWert
        // target takes MinderungenBezugspersonStWert, and the VkWert target takes
        // MinderungenBezugsperson.
        result.HinzurechnungenNach1375EigentuemerStWert = Math.Round((dbmodell.MinderungenBezugspersonStWert ?? 0), 0, MidpointRounding.AwayFromZero);
        result.HinzurechnungenNach1375EigentuemerVkWert = Math.Round((dbmodell.MinderungenBezugsperson ?? 0), 0, MidpointRounding.AwayFromZero);
        result.HinzurechnungenNach1375Ehegatte = Math.Round((dbmodell.MinderungenGatte ?? 0), 0, MidpointRounding.AwayFromZero);
        result.IsSelbstErmittelterErwerbEhegatteLebenspartnerPar314 = dbmodell.IsSelbstErmErwPar314 == null ? null : dbmodell.IsSelbstErmErwPar314;
        result.SchenkungenPar1380 = Math.Round((dbmodell.SchenkPar1380 ?? 0), 0, MidpointRounding.AwayFromZero);
        result.SchenkungDavonImEndvermoegenDesEhegattenLebenspartners = Math.Round((dbmodell.SchenkPar1380Davon ?? 0), 0, MidpointRounding.AwayFromZero);
        result.Ausbildungskosten = Math.Round((dbmodell.AusbildKosten ?? 0), 0, MidpointRounding.AwayFromZero);
        result.DatAenderung = Torderel.DORVAFEN.Basis.StringEnhancements.DBDate2DateTime(dbmodell.DatAenderung);
        result.Notiz = dbmodell.Notiz;
      }
      return result;
    }

  }

}
