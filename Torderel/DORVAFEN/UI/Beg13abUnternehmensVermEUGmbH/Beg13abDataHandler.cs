/*
 * Stores and loads one record of tax-privileged business assets under a client's asset. Write
 * always files the record under the own-share asset of the context's plan case. Read can instead
 * take the asset id straight from the context when there is no plan case. Read rebuilds the
 * business object from the stored record, including the calculation input held as XML. Both
 * methods open the data connection on the context's data path first.
 */
using Torderel.DORVAFEN.Basis;
using Torderel.Framework.ServiceModel;
using Torderel.Framework.PlugInModel;
using Torderel.Framework.ObjectBuilder;
using Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Srv.Data;
using Torderel.Framework.Diagnostics;
using Torderel.DORVAFEN.Beg13abUnternehmensVermEUGmbH;
using Torderel.DORVAFEN.Data;
using Torderel.DORVAFEN.Basis.Globals;
using Torderel.DORVAFEN.Basis.Definitions;

namespace Torderel.DORVAFEN.UI.Beg13abUnternehmensVermEUGmbH {
  [Service(typeof(IBeg13abDataHandler))]
  public class Beg13abDataHandler : IBeg13abDataHandler {
    
    private readonly IERXDataManager dataManager;
    private readonly IERXDataManagerBeg13abUnternehmensVermEUGmbH dataManagerBeg13AbUnternehmensVermEUGmbH;

    /// <summary>
    /// </summary>
    /// <param name="dataManager"></param>
    /// <param name="dataManagerBeg13AbUnternehmensVermEUGmbH"></param>
    [InjectionConstructor]
    public Beg13abDataHandler([ServiceDependency] IERXDataManager dataManager, [ServiceDependency] IERXDataManagerBeg13abUnternehmensVermEUGmbH dataManagerBeg13AbUnternehmensVermEUGmbH) {
      this.dataManager = dataManager;
      this.dataManagerBeg13AbUnternehmensVermEUGmbH = dataManagerBeg13AbUnternehmensVermEUGmbH;
    }

    /// <summary>
    /// Schreibt die Daten des begünstigten Unternehmensvermögens in die Datenbank
    /// </summary>
    /// <param name="startContext">Der WorkContext</param>
    public IBeg13abUnternehmensVermEUGmbHBusinessObject Write(WorkContextKeys startContext, IBeg13abUnternehmensVermEUGmbHBusinessObject daten) {
      
      Guard.ArgumentNotNull(startContext, "startContext");

      // The connection is opened before the asset id lookup and the write.
      dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      int idVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);

      // The daten argument is not null-checked here, and the data manager's result is returned
      // unchanged.
      return dataManagerBeg13AbUnternehmensVermEUGmbH.WriteWithPredefinedId(daten, startContext.IdMandantIntern, idVermoegen);      
    }

    /// <summary>
    /// </summary>
    /// <param name="startContext">Der WorkContext</param>
    public IBeg13abUnternehmensVermEUGmbHBusinessObject Read(WorkContextKeys startContext, int idBegUnternehmensvermoegen) {
      Guard.ArgumentNotNull(startContext, "startContext");
      
      int idVermoegen = -1;

      dataManager.InitConnection(startContext.CurrentDataPath, "Torderel.DORVAFEN.Data.TORDEREL", "W0000213");

      // Without a plan case the context's own asset id is used. For example, IdPlanfall -1 with
      // IdVermoegen 42 reads under asset 42, while IdPlanfall 7 looks up the own-share asset of
      // plan case 7.
      if (startContext.IdPlanfall == -1 && startContext.IdVermoegen != -1)
      {
        idVermoegen = startContext.IdVermoegen;
      }
      else
      {
        idVermoegen = dataManager.GetIdVermoegen(startContext.IdMandantIntern, startContext.IdPlanfall, -1, -1, ArtVermoegensEigentuemer.Planfall);
      }

      // TryRead may find nothing, in which case ergebnis stays null and null is returned.
      IBegUnternehmensvermoegen begUnternehmensvermoegen = dataManagerBeg13AbUnternehmensVermEUGmbH.TryRead(startContext.IdMandantIntern, idVermoegen, idBegUnternehmensvermoegen);
      IBeg13abUnternehmensVermEUGmbHBusinessObject ergebnis = null;
      
      if (begUnternehmensvermoegen != null) {
        // The stored type code is cast to ArtGegenstand, and the input is parsed back from the
        // saved XML. IsDirty is set to false because the object matches the stored record.
        ergebnis = new Beg13abUnternehmensVermEUGmbHBusinessObject()
        {
          ArtGegenstand = (ArtGegenstand)begUnternehmensvermoegen.ArtGgst
          ,DatAenderung = begUnternehmensvermoegen.DatAenderung.DBDate2DateTime()
          ,Beg13AbUnternehmensVermEUGmbHInput = Beg13abUnternehmensVermEUGmbHInput.CreateFromXml(begUnternehmensvermoegen.Eingaben)
          ,IdBegUnternehmensvermoegen = begUnternehmensvermoegen.IdBegUnternehmensvermoegen
          ,IsDirty = false
        };
      }
      return ergebnis;
    }

  }
}
